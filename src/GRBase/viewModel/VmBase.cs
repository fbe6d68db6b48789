using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace GRBase.viewModel
{
    /// <summary>
    /// Base dos view models: notificação de mudança de propriedades em todas as formas que as telas usam.
    /// </summary>
    public abstract class VmBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void notify([CallerMemberName] string nomeDaPropriedade = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nomeDaPropriedade));
        }

        protected void notify<T>(Expression<Func<T>> propriedade)
        {
            notify(((MemberExpression)propriedade.Body).Member.Name);
        }

        protected void Notify<T>(Expression<Func<T>> propriedade) => notify(propriedade);

        protected void OnPropertyChanged([CallerMemberName] string nomeDaPropriedade = null) => notify(nomeDaPropriedade);

        protected void RaisePropertyChanged(string nomeDaPropriedade) => notify(nomeDaPropriedade);

        protected void NotifyOfPropertyChange(string nomeDaPropriedade) => notify(nomeDaPropriedade);

        protected void NotificaPropriedadeMudou([CallerMemberName] string nomeDaPropriedade = null) => notify(nomeDaPropriedade);

        protected void RaisePropertiesChanged(params string[] nomesDasPropriedades)
        {
            foreach (var nome in nomesDasPropriedades)
                notify(nome);
        }
    }
}
