using Facilities.classes;

namespace PdfUtility
{
    public static class PdfViewer
    {
        /// <summary>Abre o PDF no visualizador do sistema (ou mostra o caminho, quando nada o abre).</summary>
        public static void View(string caminho)
        {
            VisualizadorDeArquivo.Abre(caminho);
        }
    }
}
