/*
 * Carries per-animal performance rows for a period. The figures arrive already computed and are
 * only held here: entry data, cost components and their total, weights and gains, feed use and
 * conversion, and exit and result. Nullable fields, such as the exit value and date, the last
 * weighing and the carcass figures, may be absent for a row. Non-nullable figures default to zero.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>O desempenho de cada animal do rebanho num período: entrada, custos, pesos e ganhos, saída e resultado.</summary>
    public class DesempenhoPorAnimalDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public int IdAnimal { get; set; }
            public string NomeDoLocal { get; set; }
            public string NomeDaEmpresa { get; set; }
            public string Codigo { get; set; }
            public string Codigo2 { get; set; }
            public string Codigo3 { get; set; }
            public string Categoria { get; set; }
            public string NomeDaRaca { get; set; }
            public string Lote { get; set; }
            public string Procedencia { get; set; }
            public DateTime? DataDaEntrada { get; set; }
            public decimal PesoDeEntrada { get; set; }
            public decimal ValorDeEntrada { get; set; }
            public decimal ValorFrete { get; set; }
            public decimal ValorComissao { get; set; }
            public decimal ValorVacinasEMedicamentos { get; set; }
            public decimal ValorRacoes { get; set; }
            public decimal OutrosCustosVariaveis { get; set; }
            public decimal CustoFixo { get; set; }
            /// <summary>
            /// Stored as received, not recomputed from the cost components above. If those
            /// components are edited, it can differ from their sum.
            /// </summary>
            public decimal CustoTotal { get; set; }
            public decimal? ValorDeSaida { get; set; }
            public DateTime? DataDaUltimaPesagem { get; set; }
            public decimal? UltimoPeso { get; set; }
            public decimal GanhoDePesoTotal { get; set; }
            public int DiasTranscorridos { get; set; }
            /// <summary>
            /// Held as a stored value, not derived from GanhoDePesoTotal and DiasTranscorridos. For
            /// example, 90 kg over 120 days corresponds to 0.75 kg per day.
            /// </summary>
            public decimal GanhoDePesoDiario { get; set; }
            public decimal? PesoCarcaca { get; set; }
            public decimal? RendimentoCarcaca { get; set; }
            /// <summary>Ração consumida (kg).</summary>
            public int ConsumoDeRacao { get; set; }
            /// <summary>Kg de ração por kg de ganho de peso.</summary>
            public decimal TaxaDeConversaoAlimentar { get; set; }
            public DateTime? DataDaSaida { get; set; }
            public string TipoDeSaida { get; set; }
            public decimal MargemDeContribuicao { get; set; }
            public decimal Lucro { get; set; }
        }
    }
}
