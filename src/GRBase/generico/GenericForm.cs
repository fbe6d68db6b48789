using System;
using System.Windows.Forms;

namespace GRBase.generico
{
    /// <summary>
    /// Comportamento comum das telas do sistema: mensagens, cursor, confirmação, fechamento e modo consulta.
    /// </summary>
    public class GenericForm : Form, IView
    {
        public virtual void AtribuiDataSources() { }

        public virtual void AtribuiDataBindings() { }

        public virtual void AtribuiPermissoes() { }

        public virtual void AplicaModoConsulta() { }

        /// <summary>Torna somente leitura os campos de entrada do controle e de seus filhos.</summary>
        public void AplicaModoConsulta(Control controle)
        {
            foreach (Control filho in controle.Controls)
            {
                switch (filho)
                {
                    case TextBoxBase texto:
                        texto.ReadOnly = true;
                        break;
                    case ButtonBase botao when botao != CancelButton:
                    case ComboBox _:
                    case DateTimePicker _:
                    case NumericUpDown _:
                        filho.Enabled = false;
                        break;
                    case DataGridView grid:
                        grid.ReadOnly = true;
                        break;
                }
                AplicaModoConsulta(filho);
            }
        }

        public void showMessage(Exception erro)
        {
            showDefaultCursor();
            MessageBox.Show(this, erro.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void showMessage(string mensagem)
        {
            showDefaultCursor();
            MessageBox.Show(this, mensagem, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void showInfo(string mensagem)
        {
            showDefaultCursor();
            MessageBox.Show(this, mensagem, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void showWaitCursor()
        {
            Cursor = Cursors.WaitCursor;
        }

        public void showDefaultCursor()
        {
            Cursor = Cursors.Default;
        }

        public bool Confirma(string pergunta)
        {
            return MessageBox.Show(this, pergunta, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public void Fecha(bool confirmado)
        {
            DialogResult = confirmado ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        // TODO: histórico
        public void ApresentaHistoricoDeTransacoes(string tabela, int id, string origem) { }
    }
}
