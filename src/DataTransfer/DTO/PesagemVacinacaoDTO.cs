using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>
    /// Uma pesagem/vacinação: numa data e num local de pecuária, o peso de cada animal, o local para onde ele vai
    /// (opcional), o touro e a quantidade de cada insumo (vacinas, medicamentos) que recebeu, tirada de um local de armazenagem.
    /// </summary>
    public class PesagemVacinacaoDTO
    {
        public int Id { get; set; }
        public DateTime DataRealizacao { get; set; }
        public int IdLocalDePecuaria { get; set; }
        public string NomeDoLocalDePecuaria { get; set; }
        public int IdLocalDeArmazenagem { get; set; }
        public string NomeDoLocalDeArmazenagem { get; set; }
        /// <summary>Os insumos aplicados; cada item traz uma quantidade por insumo, na mesma ordem (SubItens).</summary>
        public List<Insumo> Insumos { get; set; } = new List<Insumo>();
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Insumo
        {
            public int IdItemDeEstoque { get; set; }
            public string Nome { get; set; }
            public string AbreviaturaUnidade { get; set; }
        }

        public class Item
        {
            public int IdAnimal { get; set; }
            public string CodigoAnimal { get; set; }
            public string CodigoAntigo { get; set; }
            public decimal Peso { get; set; }
            public int? IdLocalDeDestino { get; set; }
            public string NomeDoTouro { get; set; }
            public List<SubItem> SubItens { get; set; } = new List<SubItem>();
            public string MensagemDeValidacao { get; set; }
        }

        /// <summary>A quantidade do insumo de mesma posição em Insumos.</summary>
        public class SubItem
        {
            public decimal Quantidade { get; set; }
        }
    }
}
