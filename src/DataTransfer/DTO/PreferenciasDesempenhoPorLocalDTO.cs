namespace DataTransfer.DTO
{
    /// <summary>As colunas de cada estadia que o usuário quer ver no desempenho por local; guardadas em JSON.</summary>
    public class PreferenciasDesempenhoPorLocalDTO
    {
        public bool IsNomeDoLocalVisivel { get; set; }
        public bool IsDataDaEntradaVisivel { get; set; }
        public bool IsDataDaSaidaVisivel { get; set; }
        public bool IsPesoDeEntradaVisivel { get; set; }
        public bool IsPesoDeSaidaVisivel { get; set; }
        public bool IsGanhoDePesoTotalVisivel { get; set; }
        public bool IsDiasTranscorridosVisivel { get; set; }
        public bool IsGanhoDePesoDiarioVisivel { get; set; }
    }
}
