namespace DataTransfer.DTO
{
    /// <summary>O filtro do desempenho por local: o período; guardado nas preferências do usuário em JSON.</summary>
    public class FiltroDesempenhoPorLocalDTO
    {
        public BasicPeriodoDTO Periodo { get; set; }

        public FiltroDesempenhoPorLocalDTO Clona()
        {
            return new FiltroDesempenhoPorLocalDTO { Periodo = Periodo?.Clone() };
        }

        public static void Copia(FiltroDesempenhoPorLocalDTO origem, FiltroDesempenhoPorLocalDTO destino)
        {
            destino.Periodo = origem.Periodo?.Clone();
        }
    }
}
