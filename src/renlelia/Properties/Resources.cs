using System.Drawing;
using Presentation.Infra.Images;

namespace RenleLia.Properties
{
    /// <summary>Imagens das telas: ficam em branco (transparentes), uma por nome usado.</summary>
    public static class Resources
    {
        public static Bitmap application_form_magnify { get; } = TransparentBitmap.Cria();
        public static Bitmap application_view_detail { get; } = TransparentBitmap.Cria();
        public static Bitmap baseline_get_app_black_18dp1 { get; } = TransparentBitmap.Cria();
        public static Bitmap baseline_menu_black_18dp { get; } = TransparentBitmap.Cria();
        public static Bitmap excel { get; } = TransparentBitmap.Cria();
        public static Bitmap filter { get; } = TransparentBitmap.Cria();
        public static Bitmap money { get; } = TransparentBitmap.Cria();
        public static Bitmap page_white_acrobat { get; } = TransparentBitmap.Cria();
        public static Bitmap page_white_add { get; } = TransparentBitmap.Cria();
        public static Bitmap page_white_delete { get; } = TransparentBitmap.Cria();
        public static Bitmap page_white_edit { get; } = TransparentBitmap.Cria();
        public static Bitmap page_white_find { get; } = TransparentBitmap.Cria();
        public static Bitmap refresh { get; } = TransparentBitmap.Cria();
        public static Bitmap script { get; } = TransparentBitmap.Cria();
        public static Bitmap text_columns { get; } = TransparentBitmap.Cria();
        public static Bitmap upload { get; } = TransparentBitmap.Cria();
    }
}
