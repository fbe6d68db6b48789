/*
 * The messages, cursor changes, confirmation and closing that a screen offers; GenericForm
 * implements them.
 */
using System;

namespace GRBase.generico
{
    public interface IView
    {
        void showMessage(Exception erro);
        void showMessage(string mensagem);
        void showInfo(string mensagem);
        void showWaitCursor();
        void showDefaultCursor();
        bool Confirma(string pergunta);
        void Fecha(bool confirmado);
    }
}
