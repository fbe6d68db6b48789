using System.Drawing;
using Presentation.Infra.Images;

namespace GRBase.Properties
{
    /// <summary>Imagens do framework: a arte em branco (um quadrado claro de borda cinza), uma por nome usado.</summary>
    public static class Resources
    {
        public static Bitmap exclamacao { get; } = TransparentBitmap.EmBranco;
        public static Bitmap outline_done_black_18dp { get; } = TransparentBitmap.EmBranco;
    }
}
