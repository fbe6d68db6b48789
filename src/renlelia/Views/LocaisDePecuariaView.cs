/*
 * Lists livestock locations in a child form whose grid is bound to the view model's Detalhes list.
 * Each button and grid event is routed to the view model, with the selected row index passed
 * wherever a row is involved. The view model receives this form as its ILocaisDePecuariaView and
 * calls back EditaLocal to open a modal LocalDePecuariaView for one location. On Load, data
 * sources are assigned before the permissions and the header wrapping.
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
    public partial class LocaisDePecuariaView : GenericFormChild, ILocaisDePecuariaView
    {
        #region atributos
        private readonly LocaisDePecuariaViewModel viewModel;
        #endregion

        #region construtores
        public LocaisDePecuariaView()
        {
            InitializeComponent();
            // The view model is built after InitializeComponent and is given this form for its
            // callbacks; it must exist before Load runs AtribuiDataSources.
            viewModel = new LocaisDePecuariaViewModel(this);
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

        /// <summary>
        /// Opens the editor modally, with this form as owner, and returns true only when it closes
        /// with OK. The using disposes the dialog in every case, and isModoConsulta is passed
        /// through.
        /// </summary>
        public bool EditaLocal(LocalDePecuariaDTO local, bool isModoConsulta)
        {
            using (var form = new LocalDePecuariaView(local, isModoConsulta))
                return form.ShowDialog(this) == DialogResult.OK;
        }
        #endregion

        #region Listeners
        private void LocaisDePecuariaView_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiPermissoes();
            DataGridFacilities.WrapColumnHeaders(grid);
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            viewModel.IncluiLocal();
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            viewModel.AlteraLocal(DataGridFacilities.SelectedIndex(grid));
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            viewModel.ExcluiLocal(DataGridFacilities.SelectedIndex(grid));
        }

        private void btConsultar_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaLocal(DataGridFacilities.SelectedIndex(grid));
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.AtualizaView();
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting is delegated by the clicked column's DataPropertyName, so the view model
            // sorts by the bound property and not by the header text.
            viewModel.OrdenaLocais(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the header row, so double-clicking a header never opens an edit.
            if (e.RowIndex >= 0)
                viewModel.AlteraLocal(e.RowIndex);
        }
        #endregion
    }
}
