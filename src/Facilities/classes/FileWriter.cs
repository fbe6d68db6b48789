using PdfSharp.Pdf;

namespace Facilities.classes
{
    public static class FileWriter
    {
        /// <summary>Grava o documento na pasta temporária e devolve o caminho do arquivo.</summary>
        public static string Write(PdfDocument documento)
        {
            var caminho = VisualizadorDeArquivo.CaminhoTemporario(documento.Info.Title, ".pdf");
            documento.Save(caminho);
            return caminho;
        }
    }
}
