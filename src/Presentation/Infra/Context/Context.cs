namespace Presentation.Infra.Context
{
    public static class Context
    {
        /// <summary>
        /// Fixed application name, returned unchanged on every read.
        /// </summary>
        public static string NomeDoAplicativo => "RenleLia - Pecuária";
    }
}
