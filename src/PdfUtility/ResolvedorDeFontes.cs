using System;
using System.IO;
using PdfSharp.Fonts;

namespace PdfUtility
{
    /// <summary>
    /// Fontes dos PDFs: DejaVu Sans (pacote fonts-dejavu-core do Debian) quando existe; senão Arial da pasta de fontes
    /// do Windows. O PDFsharp não acha fonte sozinho no Linux.
    /// </summary>
    internal class ResolvedorDeFontes : IFontResolver
    {
        private const string Normal = "Normal";
        private const string Negrito = "Negrito";
        private const string PastaDejaVu = "/usr/share/fonts/truetype/dejavu/";

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            return new FontResolverInfo(bold ? Negrito : Normal, false, italic);
        }

        public byte[] GetFont(string faceName)
        {
            var negrito = faceName == Negrito;
            var dejaVu = Path.Combine(PastaDejaVu, negrito ? "DejaVuSans-Bold.ttf" : "DejaVuSans.ttf");
            if (File.Exists(dejaVu))
                return File.ReadAllBytes(dejaVu);

            var arial = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), negrito ? "arialbd.ttf" : "arial.ttf");
            if (File.Exists(arial))
                return File.ReadAllBytes(arial);

            throw new FileNotFoundException("Nenhuma fonte encontrada para gerar o PDF (instale o pacote fonts-dejavu-core).", dejaVu);
        }
    }
}
