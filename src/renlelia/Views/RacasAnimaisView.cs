/*
 * Lists animal breeds in a child form whose grid is bound to RacasAnimaisViewModel's Detalhes
 * list. Button and grid events go to the view model, with the selected row index passed wherever a
 * row is needed. The view model gets this form as IRacasAnimaisView and calls EditaRaca to open a
 * modal RacaAnimalView.
 */
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using RenleLia.Interfaces;
using RenleLia.ViewModels;
using System;
using System.Windows.Forms;

namespace RenleLia.Views
{
    public partial class RacasAnimaisView : GenericFormChild, IRacasAnimaisView
    {
        #region atributos
        private readonly RacasAnimaisViewModel viewModel;
        #endregion

        #region construtores
        public RacasAnimaisView()
        {
            InitializeComponent();
            // The view model is created after InitializeComponent and receives this form for its
            // callbacks; Load relies on it already existing.
            viewModel = new RacasAnimaisViewModel(this);
        }
        #endregion

        #region sobrescritas
        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Detalhes;
        }

        public override void AtribuiPermissoes()
        {
            btIncluir.Enabled = viewModel.InclusaoHabilitada;
            btAlterar.Enabled = viewModel.AlteracaoHabilitada;
            btExcluir.Enabled = viewModel.ExclusaoHabilitada;
        }

        public bool EditaRaca(RacaAnimalDTO raca, bool isModoConsulta)
        {
            // Returns true only when the breed editor closes with OK; the using disposes the
            // dialog in every case.
            using (var form = new RacaAnimalView(raca, isModoConsulta))
                return form.ShowDialog(this) == DialogResult.OK;
        }
        #endregion

        #region Listeners
        private void RacasAnimaisView_Load(object sender, EventArgs e)
        {
            // Data sources go in first, then the button states from the view model's flags, then
            // the header wrapping.
            AtribuiDataSources();
            AtribuiPermissoes();
            DataGridFacilities.WrapColumnHeaders(grid);
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            viewModel.IncluiRaca();
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            viewModel.AlteraRaca(DataGridFacilities.SelectedIndex(grid));
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            viewModel.ExcluiRaca(DataGridFacilities.SelectedIndex(grid));
        }

        private void btConsultar_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaRaca(DataGridFacilities.SelectedIndex(grid));
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.AtualizaView();
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The sort key is the clicked column's DataPropertyName, not its header text.
            viewModel.OrdenaRacas(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks arrive with RowIndex -1 and are ignored; a data row opens in
            // edit mode.
            if (e.RowIndex >= 0)
                viewModel.AlteraRaca(e.RowIndex);
        }
        #endregion
    }
}
