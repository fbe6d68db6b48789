/*
 * Edits a livestock feed-consumption record through a view model that the constructor builds from
 * a DTO and a read-only flag. On Load, the form fills the two combo boxes and the grid from the
 * view model's lists, binds the date, location and lot fields to it, and switches to read-only
 * mode if asked. Only on Shown does it subscribe to the view model's PropertyChanged, so later
 * changes to the seven animal counts rewrite the grid's column headers. The grid row at
 * Itens.LastIndex is painted bold and cannot be edited.
 */
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using RenleLia.Interfaces;
using RenleLia.ViewModels;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RenleLia.Views
{
    public partial class ConsumoDeRacoesDaPecuariaView : GenericFormModal, IConsumoDeRacoesDaPecuariaView, IView
    {
        private readonly ConsumoDeRacoesDaPecuariaViewModel viewModel;

        public ConsumoDeRacoesDaPecuariaView(
            ConsumoDeRacoesDaPecuariaDTO consumo,
            bool isModoConsulta)
        {
            this.InitializeComponent();

            // The view model receives this form as its view, after InitializeComponent has created
            // every control.
            this.viewModel = new ConsumoDeRacoesDaPecuariaViewModel(this, consumo, isModoConsulta);
        }

        public override void AtribuiDataSources()
        {
            this.cbLocalDePecuaria.DataSource = this.viewModel.LocaisDePecuaria;
            this.cbLote.DataSource = this.viewModel.Lotes;
            this.gridItens.DataSource = this.viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            // The binding targets the inner TextBox's Text with formatting on, so the value is
            // converted between text and the date property; OnPropertyChanged pushes each edit to
            // the view model at once rather than when the control is validated.
            this.tbDataDeReferencia.TextBox.DataBindings.Add("Text", this.viewModel, nameof(this.viewModel.DataDeReferencia), true, DataSourceUpdateMode.OnPropertyChanged);
            // SelectedValue carries the item's Id, because the designer sets ValueMember to "Id"
            // for both combo boxes.
            this.cbLocalDePecuaria.DataBindings.Add("SelectedValue", this.viewModel, nameof(this.viewModel.IdLocalDePecuaria), true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbLote.DataBindings.Add("SelectedValue", this.viewModel, nameof(this.viewModel.IdLote), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public override void AplicaModoConsulta()
        {
            this.AplicaModoConsulta(this);
            this.btCancelar.Text = "Fechar";
            this.btCancelar.Visible = true;
        }

        private void atualizaCabecalhos()
        {
            // The ":0" format rounds each count to a whole number, so a NumeroDeBois of 12 gives
            // the header "Bois_(12)".
            this.gridItens.Columns[nameof(this.ConsumoPorBezerro)].HeaderText = $"Bezerros_({this.viewModel.NumeroDeBezerros:0})";
            this.gridItens.Columns[nameof(this.ConsumoPorBezerra)].HeaderText = $"Bezerras_({this.viewModel.NumeroDeBezerras:0})";
            this.gridItens.Columns[nameof(this.ConsumoPorNovilho)].HeaderText = $"Novilhos_({this.viewModel.NumeroDeNovilhos:0})";
            this.gridItens.Columns[nameof(this.ConsumoPorNovilha)].HeaderText = $"Novilhas_({this.viewModel.NumeroDeNovilhas:0})";
            this.gridItens.Columns[nameof(this.ConsumoPorBoi)].HeaderText = $"Bois_({this.viewModel.NumeroDeBois:0})";
            this.gridItens.Columns[nameof(this.ConsumoPorVaca)].HeaderText = $"Vacas_({this.viewModel.NumeroDeVacas:0})";
            this.gridItens.Columns[nameof(this.ConsumoPorTouro)].HeaderText = $"Touros_({this.viewModel.NumeroDeTouros:0})";

            // Header texts change length with the counts, so wrapping is redone after every
            // rewrite.
            DataGridFacilities.WrapColumnHeaders(this.gridItens);
        }

        private void ConsumoDeRacoesDaPecuariaView_Load(object sender, EventArgs e)
        {
            this.AtribuiDataSources();
            this.AtribuiDataBindings();

            if (this.viewModel.IsModoConsulta)
            {
                this.AplicaModoConsulta();
            }

            // This wraps the designer's header texts; the count headers are only set once the form
            // is shown.
            DataGridFacilities.WrapColumnHeaders(this.gridItens);
        }

        private void ConsumoDeRacoesDaPecuariaView_Shown(object sender, EventArgs e)
        {
            // Subscribing here means changes raised while loading and binding do not rewrite
            // headers; the direct call below sets them once instead.
            this.viewModel.PropertyChanged += new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);
            this.atualizaCabecalhos();
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each of the seven count properties rebuilds all seven headers; other properties are
            // ignored.
            switch (e.PropertyName)
            {
                case nameof(ConsumoDeRacoesDaPecuariaViewModel.NumeroDeBezerros):
                    this.atualizaCabecalhos();
                    break;
                case nameof(ConsumoDeRacoesDaPecuariaViewModel.NumeroDeBezerras):
                    this.atualizaCabecalhos();
                    break;
                case nameof(ConsumoDeRacoesDaPecuariaViewModel.NumeroDeNovilhos):
                    this.atualizaCabecalhos();
                    break;
                case nameof(ConsumoDeRacoesDaPecuariaViewModel.NumeroDeNovilhas):
                    this.atualizaCabecalhos();
                    break;
                case nameof(ConsumoDeRacoesDaPecuariaViewModel.NumeroDeBois):
                    this.atualizaCabecalhos();
                    break;
                case nameof(ConsumoDeRacoesDaPecuariaViewModel.NumeroDeVacas):
                    this.atualizaCabecalhos();
                    break;
                case nameof(ConsumoDeRacoesDaPecuariaViewModel.NumeroDeTouros):
                    this.atualizaCabecalhos();
                    break;
            }
        }

        private void gridItens_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

            // Rows before LastIndex keep the default font; with a LastIndex of 4, rows 0 to 3 stay
            // normal and row 4 is bold.
            if (e.RowIndex < this.viewModel.Itens.LastIndex)
                return;

            e.CellStyle.Font = Fontes.Bold;
        }

        private void gridItens_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // This blocks editing in the same row that is painted bold.
            if (e.RowIndex == this.viewModel.Itens.LastIndex)
                e.Cancel = true;
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            // The button stays disabled while Salva runs; if Salva throws, the next line is
            // skipped and the button stays disabled.
            this.btSalvar.Enabled = false;
            this.viewModel.Salva();
            this.btSalvar.Enabled = true;
        }
    }
}
