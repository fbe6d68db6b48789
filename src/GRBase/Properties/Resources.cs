using System.Drawing;
using Presentation.Infra.Images;

namespace GRBase.Properties
{
    /// <summary>Imagens do framework: ficam em branco (transparentes), uma por nome usado.</summary>
    public static class Resources
    {
        public static Bitmap exclamacao { get; } = TransparentBitmap.Cria();
        public static Bitmap outline_done_black_18dp { get; } = TransparentBitmap.Cria();
    }
}
