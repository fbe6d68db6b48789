using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>Os custos de um animal: o animal e cada lançamento (data, local, histórico e valor).</summary>
    public class CustosDeAnimalDTO
    {
        public string CodigoDoAnimal { get; set; }
        public string CategoriaDoAnimal { get; set; }
        public string RacaDoAnimal { get; set; }
        public string ProcedenciaDoAnimal { get; set; }
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public DateTime? Data { get; set; }
            public string NomeDoLocal { get; set; }
            public string Historico { get; set; }
            public decimal? Valor { get; set; }
        }
    }
}
