using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Infra.Type
{
    /// <summary>
    /// BindingList com as operações em lote e a ordenação por nome de propriedade que as telas usam.
    /// </summary>
    public class ExtendedBindingList<T> : BindingList<T>, ITypedList
    {
        private string propriedadeOrdenada;
        private ListSortDirection direcaoOrdenada;
        private List<T> itensSemBusca;

        public ExtendedBindingList()
        {
        }

        public ExtendedBindingList(IEnumerable<T> itens)
        {
            foreach (var item in itens)
                Items.Add(item);
        }

        public int LastIndex => Count - 1;

        /// <summary>
        /// As colunas da lista são as propriedades de T, mesmo quando o primeiro item é de um tipo derivado
        /// (um sumário): o DataGridView do Mono as tiraria do primeiro item.
        /// </summary>
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) => TypeDescriptor.GetProperties(typeof(T));

        public string GetListName(PropertyDescriptor[] listAccessors) => typeof(T).Name;

        /// <summary>Inclui o item sem alterar a ordem de quem já está na lista.</summary>
        public void AddItem(T item)
        {
            Add(item);
        }

        public void InsertNewItem(int indice, T item)
        {
            Insert(indice, item);
        }

        public void RemoveItem(T item)
        {
            Remove(item);
        }

        public void RemoveItens(IEnumerable<T> itens)
        {
            var aRemover = itens.ToList();
            var eventos = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            foreach (var item in aRemover)
                Remove(item);
            RaiseListChangedEvents = eventos;
            ResetBindings();
        }

        public void ClearAll()
        {
            Clear();
        }

        public void Replace(IEnumerable<T> itens)
        {
            var eventos = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            Clear();
            foreach (var item in itens)
                Add(item);
            RaiseListChangedEvents = eventos;
            ResetBindings();
        }

        /// <summary>
        /// Mostra só os itens em que algum valor contém o texto (sem diferenciar maiúsculas), mantendo as
        /// primeiras <paramref name="linhasFixas"/> linhas; um texto vazio mostra todos de novo. Numa lista com
        /// sumários (linhas de um tipo derivado do da lista), as linhas fixas são eles, onde estiverem.
        /// </summary>
        public void Search(string texto, int linhasFixas = 0)
        {
            itensSemBusca ??= Items.ToList();
            var propriedades = TypeDescriptor.GetProperties(typeof(T)).Cast<PropertyDescriptor>().ToList();
            var temSumarios = itensSemBusca.Any(isSumario);
            var encontrados = string.IsNullOrEmpty(texto)
                ? itensSemBusca
                : itensSemBusca.Where((item, indice) => (temSumarios ? isSumario(item) : indice < linhasFixas) || propriedades.Any(p =>
                    System.Convert.ToString(p.GetValue(item))?.IndexOf(texto, System.StringComparison.CurrentCultureIgnoreCase) >= 0));
            var lista = encontrados.ToList();
            Items.Clear();
            foreach (var item in lista)
                Items.Add(item);
            if (string.IsNullOrEmpty(texto))
                itensSemBusca = null;
            ResetBindings();
        }

        protected override void InsertItem(int index, T item)
        {
            itensSemBusca?.Add(item);
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            itensSemBusca?.Remove(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            itensSemBusca = null;
            base.ClearItems();
        }

        private static bool isSumario(T item) => item != null && item.GetType() != typeof(T);

        /// <summary>Ordena pela propriedade como Sort(nome); as linhas de sumário (já fixas pelo tipo) ficam onde estão.</summary>
        public void Sort(string nomeDaPropriedade, int linhasDeSumario)
        {
            Sort(nomeDaPropriedade);
        }

        /// <summary>Ordena pela propriedade; repetida a mesma propriedade, inverte a direção.</summary>
        public void Sort(string nomeDaPropriedade)
        {
            var direcao = nomeDaPropriedade == propriedadeOrdenada && direcaoOrdenada == ListSortDirection.Ascending
                ? ListSortDirection.Descending
                : ListSortDirection.Ascending;
            Sort(nomeDaPropriedade, direcao);
        }

        /// <summary>
        /// Ordena pela propriedade; as linhas de um tipo derivado do da lista (os sumários) ficam onde estão.
        /// </summary>
        public void Sort(string nomeDaPropriedade, ListSortDirection direcao)
        {
            var propriedade = TypeDescriptor.GetProperties(typeof(T)).Find(nomeDaPropriedade, true);
            if (propriedade == null)
                return;
            var comparador = Comparer<object>.Create((a, b) => Comparer.Default.Compare(a, b));
            var fixos = Items.Select((item, indice) => new { item, indice }).Where(x => isSumario(x.item)).ToList();
            var ordenaveis = Items.Where(i => !isSumario(i));
            var ordenados = direcao == ListSortDirection.Ascending
                ? ordenaveis.OrderBy(i => propriedade.GetValue(i), comparador).ToList()
                : ordenaveis.OrderByDescending(i => propriedade.GetValue(i), comparador).ToList();
            foreach (var fixo in fixos)
                ordenados.Insert(fixo.indice, fixo.item);
            Items.Clear();
            foreach (var item in ordenados)
                Items.Add(item);
            propriedadeOrdenada = nomeDaPropriedade;
            direcaoOrdenada = direcao;
            ResetBindings();
        }
    }
}
