/*
 * Lists herd movements in a child form with a filter bar. Location, lot and GTA company combos, a
 * date range and a search text are bound to MovimentosDeRebanhoViewModel, and the grid shows its
 * Movimentos list. Edit, delete and log buttons pass every selected row index, so the view model
 * receives multi-row selections; include and transfer pass none. The view model calls back
 * EditaMovimento and EditaTransferencia to open the modal editors. On Load, header wrapping runs
 * first, then data sources, bindings and permissions.
 */
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using RenleLia.Interfaces;
using RenleLia.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RenleLia.Views
{
    public partial class MovimentosDeRebanhoView : GenericFormChild, IMovimentosDeRebanhoView
    {
        #region atributos
        private readonly MovimentosDeRebanhoViewModel viewModel;
        #endregion

        #region construtores
        public MovimentosDeRebanhoView()
        {
            InitializeComponent();
            viewModel = new MovimentosDeRebanhoViewModel(this);
        }
        #endregion

        #region sobrescritas
        public override void AtribuiDataSources()
        {
            cbLocal.DataSource = viewModel.Locais;
            cbLote.DataSource = viewModel.Lotes;
            cbEmpresaGTA.DataSource = viewModel.Empresas;
            grid.DataSource = viewModel.Movimentos;
        }

        public override void AtribuiDataBindings()
        {
            // Combos and the search text push to the view model on every change, while the dates
            // commit only on validation.
            cbLocal.DataBindings.Add("SelectedValue", viewModel, nameof(viewModel.IdLocal), true, DataSourceUpdateMode.OnPropertyChanged);
            cbLote.DataBindings.Add("SelectedValue", viewModel, nameof(viewModel.IdLote), true, DataSourceUpdateMode.OnPropertyChanged);
            cbEmpresaGTA.DataBindings.Add("SelectedValue", viewModel, nameof(viewModel.IdEmpresaGTA), true, DataSourceUpdateMode.OnPropertyChanged);
            tbDataInicial.TextBox.DataBindings.Add("Text", viewModel, nameof(viewModel.DataInicial), true, DataSourceUpdateMode.OnValidation);
            tbDataFinal.TextBox.DataBindings.Add("Text", viewModel, nameof(viewModel.DataFinal), true, DataSourceUpdateMode.OnValidation);
            tbBusca.DataBindings.Add("Text", viewModel, nameof(viewModel.TextoBusca), true, DataSourceUpdateMode.OnPropertyChanged);
            // Visible flows only from the view model (Never), so the view model's two flags alone
            // decide when the filter buttons appear.
            btAplicarFiltro.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsAplicarEdicaoDoFiltroVisivel), true, DataSourceUpdateMode.Never);
            btCancelarFiltro.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsCancelarEdicaoDoFiltroVisivel), true, DataSourceUpdateMode.Never);
        }

        public override void AtribuiPermissoes()
        {
            btIncluir.Enabled = viewModel.IsInclusaoPermitida;
            btAlterar.Enabled = viewModel.IsAlteracaoPermitida;
            btExcluir.Enabled = viewModel.IsExclusaoPermitida;
            btTransferir.Enabled = viewModel.IsTransferenciaPermitida;
        }
        #endregion

        #region interface
        /// <summary>
        /// Opens the movement detail form modally and returns true only when it closes with OK;
        /// isModoConsulta is passed through.
        /// </summary>
        public bool EditaMovimento(MovimentoDeRebanhoDTO movimento, bool isModoConsulta)
        {
            using (var form = new MovimentoDeRebanhoView(movimento, isModoConsulta))
                return form.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>
        /// Opens the transfer form modally, with the same OK-only rule and query flag.
        /// </summary>
        public bool EditaTransferencia(TransferenciaDeAnimaisDTO transferencia, bool isModoConsulta)
        {
            using (var form = new TransferenciaDeAnimaisView(transferencia, isModoConsulta))
                return form.ShowDialog(this) == DialogResult.OK;
        }
        #endregion

        #region eventos de tela
        private void movimentosDeRebanhoView_Load(object sender, EventArgs e)
        {
            grid.WrapColumnHeaders();
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiPermissoes();
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            viewModel.Inclui();
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            // All selected indexes go to the view model, including when more than one row is
            // selected.
            viewModel.Altera(grid.SelectedIndexes());
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            viewModel.Exclui(grid.SelectedIndexes());
        }

        private void btTransferir_Click(object sender, EventArgs e)
        {
            viewModel.Transfere();
        }

        private void btConsultarLog_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaLog(grid.SelectedIndexes());
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.AtualizaView();
        }

        private void btAplicarFiltro_Click(object sender, EventArgs e)
        {
            // ValidateChildren first pushes typed dates, which bind on validation, into the view
            // model; otherwise a date still being edited would not reach AplicaFiltro.
            ValidateChildren();
            viewModel.AplicaFiltro();
        }

        private void btCancelarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.CancelaFiltro();
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                viewModel.Altera(new List<int> { e.RowIndex });
        }

        private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Grid data errors are kept from raising an exception; Cancel is left untouched here.
            e.ThrowException = false;
        }

        #endregion
    }
}
