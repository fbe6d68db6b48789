using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace GRBase.viewModel
{
    /// <summary>
    /// Base dos view models: notificação de mudança de propriedades em todas as formas que as telas usam,
    /// e os erros de validação por propriedade (INotifyDataErrorInfo).
    /// </summary>
    public abstract class VmBase : INotifyPropertyChanged, INotifyDataErrorInfo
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

        /// <summary>
        /// Avisa que todas as propriedades mudaram, uma a uma: o aviso sem nome faria a BindingList refazer a lista
        /// inteira, e a grade do Mono, recriando as linhas, perderia a célula em edição. Sem reentrar: a grade,
        /// avisada durante a gravação da célula, pode gravar o valor de novo.
        /// </summary>
        public void NotifyAll()
        {
            if (notificandoTudo)
                return;
            notificandoTudo = true;
            try
            {
                foreach (var propriedade in GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0))
                    notify(propriedade.Name);
            }
            finally { notificandoTudo = false; }
        }

        private bool notificandoTudo;

        protected void RaisePropertiesChanged(params string[] nomesDasPropriedades)
        {
            foreach (var nome in nomesDasPropriedades)
                notify(nome);
        }

        #region erros de validação
        protected readonly Dictionary<string, List<string>> errors = new();

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        public bool HasErrors => errors.Values.Any(mensagens => mensagens.Count > 0);

        /// <summary>As mensagens da propriedade; as de todas, quando o nome vem vazio.</summary>
        public IEnumerable GetErrors(string nomeDaPropriedade)
        {
            if (string.IsNullOrEmpty(nomeDaPropriedade))
                return errors.Values.SelectMany(mensagens => mensagens).ToList();
            return errors.TryGetValue(nomeDaPropriedade, out var erros) ? erros : Enumerable.Empty<string>();
        }

        protected void AddError(string nomeDaPropriedade, string mensagem)
        {
            if (!errors.TryGetValue(nomeDaPropriedade, out var mensagens))
                errors[nomeDaPropriedade] = mensagens = new List<string>();
            if (!mensagens.Contains(mensagem))
                mensagens.Add(mensagem);
        }

        /// <summary>Tira os erros da propriedade, avisando a tela quando havia algum.</summary>
        protected void RemoveErrors(string nomeDaPropriedade)
        {
            if (errors.Remove(nomeDaPropriedade))
                RaiseErrorsChanged(nomeDaPropriedade);
        }

        protected void RaiseErrorsChanged(string nomeDaPropriedade)
        {
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(nomeDaPropriedade));
        }
        #endregion
    }
}
