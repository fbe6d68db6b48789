using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace DataTransfer.DTO
{
    /// <summary>Um lançamento da contabilidade gerencial, feito por uma origem (um consumo, uma pesagem...).</summary>
    public class LancamentoContabilDTO
    {
        public int Id { get; set; }
        public DateTime Data { get; set; }
        public string Origem { get; set; }
        public int IdDaOrigem { get; set; }
        public string Historico { get; set; }
        public List<Linha> Linhas { get; set; } = new List<Linha>();

        /// <summary>O valor do lançamento: a soma dos débitos (igual à dos créditos).</summary>
        [JsonIgnore]
        public decimal Valor => Linhas.Sum(l => l.Debito);

        public class Linha
        {
            public string Conta { get; set; }
            public int? IdCentroDeCusto { get; set; }
            public string NomeDoCentroDeCusto { get; set; }
            public decimal Debito { get; set; }
            public decimal Credito { get; set; }
        }
    }
}
