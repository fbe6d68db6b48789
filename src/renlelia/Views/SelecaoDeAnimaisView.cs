using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using RenleLia.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RenleLia.Views
{
    public partial class SelecaoDeAnimaisView : GenericFormModal
    {
        #region atributos
        private readonly SelecaoDeAnimaisViewModel viewModel;
        #endregion

        #region construtores
        public SelecaoDeAnimaisView(AnimaisDTO animais, List<int> idsSelecionados)
        {
            InitializeComponent();
            // The full animal list and the initially selected ids are both handed to the view
            // model.
            viewModel = new SelecaoDeAnimaisViewModel(this, animais, idsSelecionados);
        }
        #endregion

        /// <summary>Os ids dos animais selecionados, lidos por quem abriu a tela.</summary>
        public List<int> IdsSelecionados => viewModel.IdsSelecionados;

        #region sobrescritas
        public override void AtribuiDataSources()
        {
            gridParaSelecao.DataSource = viewModel.ItensParaSelecao;
            gridSelecionados.DataSource = viewModel.ItensSelecionados;
        }

        public override void AtribuiDataBindings()
        {
            // The search text pushes to the view model on every change, not on validation.
            tbBusca.DataBindings.Add("Text", viewModel, nameof(viewModel.TextoBusca), true, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion

        #region eventos de tela
        private void selecaoDeAnimaisView_Load(object sender, EventArgs e)
        {
            gridParaSelecao.WrapColumnHeaders();
            gridSelecionados.WrapColumnHeaders();
            // Headers are wrapped on both grids before their data sources are assigned, followed
            // by the search binding.
            AtribuiDataSources();
            AtribuiDataBindings();
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            viewModel.IncluiItensNaSelecao(gridParaSelecao.SelectedIndexes());
        }

        private void btIncluirTodos_Click(object sender, EventArgs e)
        {
            viewModel.IncluiItensNaSelecao();
        }

        private void btRemover_Click(object sender, EventArgs e)
        {
            viewModel.RemoveItensDaSelecao(gridSelecionados.SelectedIndexes());
        }

        private void btRemoverTodos_Click(object sender, EventArgs e)
        {
            viewModel.RemoveItensDaSelecao();
        }

        private void gridParaSelecao_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                viewModel.IncluiItensNaSelecao(new List<int> { e.RowIndex });
        }

        private void gridSelecionados_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                viewModel.RemoveItensDaSelecao(new List<int> { e.RowIndex });
        }

        private void gridParaSelecao_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            viewModel.OrdenaItensParaSelecao(gridParaSelecao.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void gridSelecionados_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            viewModel.OrdenaItensSelecionados(gridSelecionados.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // OK only asks the view model to apply the selection; the opener then reads
            // IdsSelecionados.
            viewModel.AplicaSelecao();
        }
        #endregion
    }
}
