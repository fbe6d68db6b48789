// TEMPORARY: replaced by the helpers' work at merge.
namespace RenleLia.Views { public class SelecaoDeAnimaisView : System.Windows.Forms.Form { public SelecaoDeAnimaisView(DataTransfer.DTO.AnimaisDTO a, System.Collections.Generic.List<int> i) {} public System.Collections.Generic.List<int> IdsSelecionados => null; } }
