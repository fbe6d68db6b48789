using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>O pedido do relatório de estoque: a data, os tipos de item e os locais de armazenagem.</summary>
    public class FiltroDoRelatorioDeEstoquePorItemELocalDTO
    {
        public DateTime DataReferencia { get; set; }
        public List<int> IdsTipos { get; set; } = new List<int>();
        public List<int> IdsLocaisDeArmazenagem { get; set; } = new List<int>();
    }
}
