using GRBase.Interfaces;
using System;
using System.Windows.Forms;

namespace GRBase
{
    /// <summary>
    /// Os serviços de tela no desktop: o cursor do sistema (vale também sobre as janelas WPF) e a caixa de mensagem de erro.
    /// </summary>
    public class ViewServices : IViewServices
    {
        public void ShowWaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void ShowDefaultCursor()
        {
            Cursor.Current = Cursors.Default;
        }

        public void ShowError(Exception erro)
        {
            MessageBox.Show(erro.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
