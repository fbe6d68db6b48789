/*
 * Holds one herd movement: its header, its notes and the animals moved. Each item carries an
 * AnimalDTO plus weight, value and carcass figures. The JsonIgnore properties derive the movement
 * type, the moved animals in the selection list's shape, and their ids from Itens on every read,
 * so they are never serialized and always reflect the current items. Each item maps its age in
 * months to an age band.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Constants.VO;
using Newtonsoft.Json;

namespace DataTransfer.DTO
{
    public class MovimentoDeRebanhoDTO
    {
        public int Id { get; set; }
        public byte[] TimeStamp { get; set; }
        public DateTime Data { get; set; }
        public int IdTipoDeMovimento { get; set; }
        public int IdLocal { get; set; }
        public string NomeDoLocal { get; set; }
        public int? IdLote { get; set; }
        public string NumeroDoLote { get; set; }
        public string NumeroDaGTA { get; set; }
        public int? IdEmpresaGTA { get; set; }
        public string NomeDaEmpresaGTA { get; set; }
        public string NumeroDocumento { get; set; }
        public decimal PrecoUnitario { get; set; }
        public string UnidadeDoPreco { get; set; }
        public int? IdPesagemVacinacao { get; set; }
        public List<NotaFiscalDTO> NotasDeFornecedores { get; set; }
        public List<NotaFiscalDTO> NotasDeSaida { get; set; }
        /// <summary>
        /// Starts empty, while the two note lists have no initializer and start null.
        /// </summary>
        public List<Item> Itens { get; set; } = new List<Item>();

        /// <summary>
        /// Null when IdTipoDeMovimento is not a known type id, such as the default 0 on a new
        /// movement.
        /// </summary>
        [JsonIgnore]
        public TipoDeMovimentoDeRebanhoVO TipoDeMovimento => TipoDeMovimentoDeRebanhoVO.Tipo(IdTipoDeMovimento);

        /// <summary>Os animais já incluídos no movimento, como os oferece a seleção de animais.</summary>
        [JsonIgnore]
        public AnimaisDTO AnimaisMovimentados => new AnimaisDTO
        {
            Animais = Itens.Select(i => new AnimaisDTO.Animal
            {
                Id = i.Animal.Id,
                Codigo = i.Animal.Codigo,
                Codigo2 = i.Animal.Codigo2,
                Codigo3 = i.Animal.Codigo3,
                IdRaca = i.Animal.IdRaca,
                NomeDaRaca = i.Animal.NomeDaRaca,
                NomeDaCategoria = i.Animal.Categoria,
                Procedencia = i.Animal.Procedencia,
                Peso = i.Peso,
                Valor = i.Valor
            }).ToList()
        };

        /// <summary>
        /// Every item needs a non-null Animal; otherwise both this property and AnimaisMovimentados
        /// throw when read.
        /// </summary>
        [JsonIgnore]
        public List<int> IdsDosAnimaisMovimentados => Itens.Select(i => i.Animal.Id).ToList();

        public class Item
        {
            public AnimalDTO Animal { get; set; }
            /// <summary>Idade em meses.</summary>
            public int Idade { get; set; }
            public decimal Peso { get; set; }
            public decimal? PesoCarcaca { get; set; }
            public decimal? RendimentoCarcaca { get; set; }
            public decimal Valor { get; set; }
            public decimal? ValorFrete { get; set; }
            public decimal? ValorComissao { get; set; }
            public string Observacoes { get; set; }

            /// <summary>
            /// An Idade of 0 or less gives null. Each band includes its upper bound, so 12 gives "0
            /// a 12 meses" and 13 gives "13 a 24 meses".
            /// </summary>
            [JsonIgnore]
            public string FaixaEtaria =>
                Idade <= 0 ? null
                : Idade <= 12 ? "0 a 12 meses"
                : Idade <= 24 ? "13 a 24 meses"
                : Idade <= 36 ? "25 a 36 meses"
                : "Acima de 36 meses";
        }
    }
}
