// TEMPORARY: replaced by the helpers' work at merge.
namespace RenleLia.Properties { public static class Resources { public static System.Drawing.Bitmap application_form_magnify, application_view_detail, baseline_get_app_black_18dp1, baseline_menu_black_18dp, excel, filter, money, page_white_acrobat, page_white_add, page_white_delete, page_white_edit, page_white_find, refresh, script, text_columns, upload; } }
namespace GRBase.Properties { public static class Resources { public static System.Drawing.Bitmap exclamacao, outline_done_black_18dp; } }
namespace Presentation.Infra.Images { public static class TransparentBitmap { public static System.Drawing.Bitmap Bitmap; } }
namespace Servidor { public static class HistoricoDeTransacoes { public static void Registra(string tabela, int id, string operacao, string descricao) {} } }
namespace RenleLia.Views { public class SelecaoDeAnimaisView : System.Windows.Forms.Form { public SelecaoDeAnimaisView(DataTransfer.DTO.AnimaisDTO a, System.Collections.Generic.List<int> i) {} public System.Collections.Generic.List<int> IdsSelecionados => null; } }
