using System;
using System.Windows.Forms;

namespace GRBase.generico
{
    /// <summary>Edição de um texto livre (observações): recusa um texto menor que o tamanho mínimo.</summary>
    public partial class FEditaTexto : GenericFormModal
    {
        private readonly int tamanhoMinimo;

        /// <summary>O texto editado; lido por quem abriu a tela quando o resultado é OK.</summary>
        public string Texto => tbTexto.Text;

        public FEditaTexto(string titulo, string texto, int tamanhoMinimo, int tamanhoMaximo, bool isModoConsulta)
        {
            InitializeComponent();
            this.tamanhoMinimo = tamanhoMinimo;
            Text = titulo;
            tbTexto.MaxLength = tamanhoMaximo;
            tbTexto.Text = texto ?? string.Empty;

            if (isModoConsulta)
                AplicaModoConsulta();
        }

        public override void AplicaModoConsulta()
        {
            tbTexto.ReadOnly = true;
            btOk.Visible = false;
            btCancelar.Text = "&Fechar";
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (tbTexto.Text.Length < tamanhoMinimo)
            {
                showMessage($"O texto deve ter no mínimo {tamanhoMinimo} caracteres!");
                return;
            }

            Fecha(true);
        }
    }
}
