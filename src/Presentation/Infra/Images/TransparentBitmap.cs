using System.Drawing;

namespace Presentation.Infra.Images
{
    /// <summary>Imagem transparente, para as linhas que não mostram ícone.</summary>
    public static class TransparentBitmap
    {
        public static Bitmap Bitmap { get; } = cria();

        /// <summary>A arte em branco dos recursos (EmBranco.png, a mesma dos .resx): um quadrado claro de borda cinza.</summary>
        internal static Bitmap EmBranco { get; } = new Bitmap(typeof(TransparentBitmap).Assembly.GetManifestResourceStream("EmBranco.png"));

        /// <summary>Uma nova imagem 16×16 transparente.</summary>
        private static Bitmap cria()
        {
            var imagem = new Bitmap(16, 16);
            imagem.MakeTransparent();
            return imagem;
        }
    }
}
