/*
 * One transfer of animals between livestock locations and optional lots, with its GTA, document,
 * unit price and the moved animals as items. Both JsonIgnore properties are rebuilt from Itens on
 * every read, so they are never serialized and always follow the current list. AnimaisMovimentados
 * gives the shape used by animal selection; it maps Categoria to NomeDaCategoria and leaves out
 * Idade and MensagemDeValidacao. Copia copies every writable property by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace DataTransfer.DTO
{
    /// <summary>A transferência de animais de um local (e lote) para outro: uma saída na origem e uma entrada no destino.</summary>
    public class TransferenciaDeAnimaisDTO
    {
        public int Id { get; set; }
        public int IdMovimentoDeOrigem { get; set; }
        public int IdMovimentoDeDestino { get; set; }
        public int? IdPesagemVacinacao { get; set; }
        public DateTime Data { get; set; }
        public int IdLocalDeOrigem { get; set; }
        public string NomeDoLocalDeOrigem { get; set; }
        public int? IdLoteDeOrigem { get; set; }
        public string NumeroDoLoteDeOrigem { get; set; }
        public int IdLocalDeDestino { get; set; }
        public string NomeDoLocaDeDestino { get; set; }
        public int? IdLoteDeDestino { get; set; }
        public string NumeroDoLoteDeDestino { get; set; }
        public string NumeroDaGTA { get; set; }
        public int? IdEmpresaGTA { get; set; }
        public string NomeDaEmpresaGTA { get; set; }
        public string NumeroDocumento { get; set; }
        public decimal PrecoUnitario { get; set; }
        public string UnidadeDoPreco { get; set; }
        public List<Item> Itens { get; set; } = new List<Item>();

        /// <summary>Os animais já incluídos na transferência, como os oferece a seleção de animais.</summary>
        [JsonIgnore]
        public AnimaisDTO AnimaisMovimentados => new AnimaisDTO
        {
            Animais = Itens.Select(i => new AnimaisDTO.Animal
            {
                Id = i.IdAnimal,
                Codigo = i.Codigo,
                Codigo2 = i.Codigo2,
                Codigo3 = i.Codigo3,
                IdRaca = i.IdRaca,
                NomeDaRaca = i.NomeDaRaca,
                NomeDaCategoria = i.Categoria,
                Procedencia = i.Procedencia,
                Peso = i.Peso,
                Valor = i.Valor
            }).ToList()
        };

        /// <summary>
        /// Each read returns a new list, so changing it does not change Itens.
        /// </summary>
        [JsonIgnore]
        public List<int> IdsDosAnimaisMovimentados => Itens.Select(i => i.IdAnimal).ToList();

        public static void Copia(TransferenciaDeAnimaisDTO origem, TransferenciaDeAnimaisDTO destino)
        {
            // Read-only properties, such as the two computed views, fail CanWrite and are skipped.
            // Values are assigned as they are, so destino ends up holding the same Itens list
            // instance as origem.
            foreach (var propriedade in typeof(TransferenciaDeAnimaisDTO).GetProperties().Where(p => p.CanWrite))
                propriedade.SetValue(destino, propriedade.GetValue(origem));
        }

        public class Item
        {
            public int IdAnimal { get; set; }
            public string Codigo { get; set; }
            public string Codigo2 { get; set; }
            public string Codigo3 { get; set; }
            public int IdRaca { get; set; }
            public string NomeDaRaca { get; set; }
            public string Categoria { get; set; }
            public string Procedencia { get; set; }
            /// <summary>Idade em meses.</summary>
            public int Idade { get; set; }
            public decimal Peso { get; set; }
            public decimal Valor { get; set; }
            public string MensagemDeValidacao { get; set; }
        }
    }
}
