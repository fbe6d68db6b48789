using System;

namespace GRBase.Interfaces
{
    /// <summary>O que um view model pede à tela sem conhecê-la: cursor de espera e apresentação de erros.</summary>
    public interface IViewServices
    {
        void ShowWaitCursor();
        void ShowDefaultCursor();
        void ShowError(Exception erro);
    }
}
