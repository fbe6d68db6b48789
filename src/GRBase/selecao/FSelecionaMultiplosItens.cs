using System;
using System.Collections.Generic;
using System.Linq;
using Domain.selectable;
using GRBase.generico;

namespace GRBase.selecao
{
    /// <summary>
    /// Seleção de vários itens de uma lista (filtros das telas). Quando a lista vazia significa "todos", a tela abre
    /// com todos marcados se nenhum estava selecionado e aceita não marcar nenhum; senão, exige ao menos um.
    /// </summary>
    public partial class FSelecionaMultiplosItens : GenericFormModal
    {
        private readonly ExtendedSelectableList itens;
        private readonly bool isVazioSignificaTodos;

        /// <summary>Os ids marcados; lidos por quem abriu a tela quando o resultado é OK.</summary>
        public List<int> IdsSelecionados { get; private set; }

        public FSelecionaMultiplosItens(string titulo, ExtendedSelectableList itens, List<int> idsSelecionados, bool isVazioSignificaTodos)
        {
            InitializeComponent();
            this.itens = itens;
            this.isVazioSignificaTodos = isVazioSignificaTodos;
            Text = titulo;

            // A null id list falls back to the selection already stored in the list itself.
            var selecionados = new HashSet<int>(idsSelecionados ?? itens.IdsSelecionados);
            // When an empty selection means "all" and nothing is selected, every box starts
            // checked instead of none.
            var marcaTodos = isVazioSignificaTodos && selecionados.Count == 0;
            foreach (var item in itens)
                clbItens.Items.Add(item.Nome, marcaTodos || selecionados.Contains(item.Id));
        }

        private void marca(bool marcado)
        {
            for (var i = 0; i < clbItens.Items.Count; i++)
                clbItens.SetItemChecked(i, marcado);
        }

        private void btMarcarTodos_Click(object sender, EventArgs e)
        {
            marca(true);
        }

        private void btDesmarcarTodos_Click(object sender, EventArgs e)
        {
            marca(false);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // An empty selection is refused only when it would not mean "all".
            if (!isVazioSignificaTodos && clbItens.CheckedItems.Count == 0)
            {
                showMessage("Selecione ao menos um item!");
                return;
            }

            // Box i is item i because the constructor added one box per item, in list order. The
            // checks are written back into the caller's list itself.
            for (var i = 0; i < itens.Count; i++)
                itens[i].IsSelecionado = clbItens.GetItemChecked(i);

            IdsSelecionados = itens.IdsSelecionados;
            Fecha(true);
        }
    }
}
