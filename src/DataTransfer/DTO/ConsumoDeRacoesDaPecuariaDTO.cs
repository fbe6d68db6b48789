using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>
    /// Um consumo de rações: numa data e num local de pecuária (e lote), os animais contados por categoria
    /// e, para cada ração em estoque, o consumo por cabeça e o total de cada categoria.
    /// </summary>
    public class ConsumoDeRacoesDaPecuariaDTO
    {
        public int Id { get; set; }
        public byte[] TimeStamp { get; set; }
        public DateTime DataDeReferencia { get; set; }
        public int IdLocalDePecuaria { get; set; }
        public string NomeDoLocalDePecuaria { get; set; }
        /// <summary>
        /// Null when the consumption is not tied to a lot.
        /// </summary>
        public int? IdLote { get; set; }
        public string NumeroDoLote { get; set; }
        /// <summary>
        /// Each head count pairs with the matching ConsumoPor and ConsumoTotal fields of every
        /// item.
        /// </summary>
        public int NumeroDeBezerros { get; set; }
        public int NumeroDeBezerras { get; set; }
        public int NumeroDeNovilhos { get; set; }
        public int NumeroDeNovilhas { get; set; }
        public int NumeroDeBois { get; set; }
        public int NumeroDeVacas { get; set; }
        public int NumeroDeTouros { get; set; }
        /// <summary>
        /// Starts empty rather than null, so a new record can be iterated or filled at once.
        /// </summary>
        public List<Item> Itens { get; set; } = new List<Item>();

        /// <summary>Uma ração (item de estoque num local de armazenagem): o consumo por cabeça e os totais (kg).</summary>
        public class Item
        {
            public int IdItemDeEstoque { get; set; }
            public string NomeDoItemDeEstoque { get; set; }
            public int IdLocalDeArmazenagem { get; set; }
            public string NomeDoLocalDeArmazenagem { get; set; }
            public decimal ConsumoPorBezerro { get; set; }
            public decimal ConsumoPorBezerra { get; set; }
            public decimal ConsumoPorNovilho { get; set; }
            public decimal ConsumoPorNovilha { get; set; }
            public decimal ConsumoPorBoi { get; set; }
            public decimal ConsumoPorVaca { get; set; }
            public decimal ConsumoPorTouro { get; set; }
            /// <summary>
            /// Totals are int while per-head amounts are decimal, so a fraction must be dropped or
            /// rounded before storing; e.g. 3 bulls at 2.5 kg give 7.5, which an int cannot hold.
            /// </summary>
            public int ConsumoTotalBezerros { get; set; }
            public int ConsumoTotalBezerras { get; set; }
            public int ConsumoTotalNovilhos { get; set; }
            public int ConsumoTotalNovilhas { get; set; }
            public int ConsumoTotalBois { get; set; }
            public int ConsumoTotalVacas { get; set; }
            public int ConsumoTotalTouros { get; set; }
            public int ConsumoTotal { get; set; }
        }
    }
}
