using Facilities.classes;
using PdfSharp.Pdf;

namespace GRBase.generico.Print
{
    public static class PdfDocumentExtensions
    {
        /// <summary>Grava o documento na pasta temporária e devolve o caminho do arquivo (como <see cref="FileWriter.Write"/>).</summary>
        public static string Write(this PdfDocument documento)
        {
            return FileWriter.Write(documento);
        }
    }
}
