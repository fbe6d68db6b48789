/*
 * Carries one animal's data and its movements, and classifies each movement by looking up the
 * nature of its type.
 */
using System;
using System.Collections.Generic;
using Constants.VO;
using Newtonsoft.Json;

namespace DataTransfer.DTO
{
    /// <summary>O histórico de um animal: seus dados e todos os seus movimentos.</summary>
    public class MovimentosDeAnimalDTO
    {
        public int IdAnimal { get; set; }
        public string CodigoDoAnimal { get; set; }
        public string CategoriaDoAnimal { get; set; }
        public string RacaDoAnimal { get; set; }
        public string ProcedenciaDoAnimal { get; set; }
        public string NumeroDaGTA { get; set; }
        public string NomeDaEmpresaGTA { get; set; }
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public int IdMovimento { get; set; }
            public DateTime Data { get; set; }
            public int IdTipoDeMovimento { get; set; }
            public string NomeDoLocal { get; set; }
            public string NumeroDocumento { get; set; }
            public string Observacoes { get; set; }
            public decimal Peso { get; set; }
            public decimal Valor { get; set; }

            /// <summary>
            /// The type is looked up on each read. An unknown id gives null, and ?. then makes all
            /// three flags false rather than throwing.
            /// </summary>
            [JsonIgnore]
            public bool IsEntrada => TipoDeMovimentoDeRebanhoVO.Tipo(IdTipoDeMovimento)?.Natureza == "Entrada";

            [JsonIgnore]
            public bool IsSaida => TipoDeMovimentoDeRebanhoVO.Tipo(IdTipoDeMovimento)?.Natureza == "Saída";

            /// <summary>
            /// The comparisons use the exact accented strings from TipoDeMovimentoDeRebanhoVO, so
            /// "Saída" matches only with the accent.
            /// </summary>
            [JsonIgnore]
            public bool IsPesagem => TipoDeMovimentoDeRebanhoVO.Tipo(IdTipoDeMovimento)?.Natureza == "Pesagem";
        }
    }
}
