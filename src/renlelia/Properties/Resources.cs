/*
 * Named bitmaps for the screens. Every name is bound to the single TransparentBitmap.EmBranco
 * image, which is read from the embedded EmBranco.png, so all of them show the same art.
 */
using System.Drawing;
using Presentation.Infra.Images;

namespace RenleLia.Properties
{
    /// <summary>Imagens das telas: a arte em branco (um quadrado claro de borda cinza), uma por nome usado.</summary>
    public static class Resources
    {
        /// <summary>
        /// Each property returns the same Bitmap object, built once when TransparentBitmap is first
        /// used. Disposing it or drawing on it through any name changes it for every name. If the
        /// embedded resource is absent, the stream is null and building that bitmap fails.
        /// </summary>
        public static Bitmap application_form_magnify { get; } = TransparentBitmap.EmBranco;
        public static Bitmap application_view_detail { get; } = TransparentBitmap.EmBranco;
        public static Bitmap baseline_get_app_black_18dp1 { get; } = TransparentBitmap.EmBranco;
        public static Bitmap baseline_menu_black_18dp { get; } = TransparentBitmap.EmBranco;
        public static Bitmap excel { get; } = TransparentBitmap.EmBranco;
        public static Bitmap filter { get; } = TransparentBitmap.EmBranco;
        public static Bitmap money { get; } = TransparentBitmap.EmBranco;
        public static Bitmap page_white_acrobat { get; } = TransparentBitmap.EmBranco;
        public static Bitmap page_white_add { get; } = TransparentBitmap.EmBranco;
        public static Bitmap page_white_delete { get; } = TransparentBitmap.EmBranco;
        public static Bitmap page_white_edit { get; } = TransparentBitmap.EmBranco;
        public static Bitmap page_white_find { get; } = TransparentBitmap.EmBranco;
        public static Bitmap refresh { get; } = TransparentBitmap.EmBranco;
        public static Bitmap script { get; } = TransparentBitmap.EmBranco;
        public static Bitmap text_columns { get; } = TransparentBitmap.EmBranco;
        public static Bitmap upload { get; } = TransparentBitmap.EmBranco;
    }
}
