using System;

namespace DataTransfer.DTO
{
    /// <summary>Um período de datas (filtros das telas); guardado nas preferências do usuário em JSON.</summary>
    public class BasicPeriodoDTO
    {
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }

        public BasicPeriodoDTO()
        {
        }

        public BasicPeriodoDTO(DateTime dataInicial, DateTime dataFinal)
        {
            DataInicial = dataInicial;
            DataFinal = dataFinal;
        }

        /// <summary>O período como as telas o mostram: "01/01/2026 a 31/01/2026".</summary>
        public string Descricao => $"{DataInicial:dd/MM/yyyy} a {DataFinal:dd/MM/yyyy}";

        public BasicPeriodoDTO Clone()
        {
            return new BasicPeriodoDTO(DataInicial, DataFinal);
        }

        public static void Copy(BasicPeriodoDTO origem, BasicPeriodoDTO destino)
        {
            destino.DataInicial = origem.DataInicial;
            destino.DataFinal = origem.DataFinal;
        }
    }
}
