using System.Drawing;

namespace Presentation.Infra.Images
{
    /// <summary>Imagem transparente, para as linhas que não mostram ícone.</summary>
    public static class TransparentBitmap
    {
        public static Bitmap Bitmap { get; } = Cria();

        /// <summary>Uma nova imagem 16×16 transparente (também a imagem em branco dos recursos).</summary>
        internal static Bitmap Cria()
        {
            var imagem = new Bitmap(16, 16);
            imagem.MakeTransparent();
            return imagem;
        }
    }
}
