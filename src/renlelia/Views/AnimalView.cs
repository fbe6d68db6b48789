/*
 * Dialog for viewing or editing one animal: the constructor creates an AnimalViewModel with the
 * given DTO and mode, and the Load handler fills the combo sources, binds every control to the
 * view model, and switches to read-only mode when the view model reports it. Save and Consultar
 * clicks delegate to the view model.
 */
using DataTransfer.DTO;
using GRBase.generico;
using RenleLia.Interfaces;
using RenleLia.ViewModels;
using System;
using System.Windows.Forms;
using static System.Windows.Forms.DataSourceUpdateMode;

namespace RenleLia.Views
{
    public partial class AnimalView : GenericFormModal, IAnimalView
    {
        /// <summary>
        /// Backing state for all bindings; edits reach the DTO only through this object.
        /// </summary>
        private readonly AnimalViewModel viewModel;

        public AnimalView(AnimalDTO animal, bool isModoConsulta)
        {
            InitializeComponent();

            // Created after InitializeComponent and handed this form as its IAnimalView.
            viewModel = new AnimalViewModel(this, animal, isModoConsulta);
        }

        public override void AtribuiDataSources()
        {
            // cbRaca shows Nome and uses Id as its value (set in the designer), so the
            // SelectedValue binding below exchanges a race Id; cbCategoria gets plain items and
            // binds through SelectedItem.
            cbRaca.DataSource = viewModel.Racas;      
            cbCategoria.Items.AddRange(viewModel.Categorias.ToArray());
        }

        public override void AtribuiDataBindings()
        {
            // The code fields use OnValidation, so the view model sees them only when the box
            // validates (on losing focus); the other inputs use OnPropertyChanged and push each
            // change at once.
            tbCodigo.DataBindings.Add("Text", viewModel, nameof(viewModel.Codigo), true, OnValidation);
            lbCodigo2.DataBindings.Add("Text", viewModel, nameof(viewModel.RotuloCodigo2), true, OnValidation);
            tbCodigo2.DataBindings.Add("Text", viewModel, nameof(viewModel.Codigo2), true, OnValidation);
            lbCodigo3.DataBindings.Add("Text", viewModel, nameof(viewModel.RotuloCodigo3), true, OnValidation);
            tbCodigo3.DataBindings.Add("Text", viewModel, nameof(viewModel.Codigo3), true, OnValidation);
            cbRaca.DataBindings.Add("SelectedValue", viewModel, nameof(viewModel.IdRaca), true, OnPropertyChanged);
            cbCategoria.DataBindings.Add("SelectedItem", viewModel, nameof(viewModel.Categoria), true, OnPropertyChanged);
            tbProcedencia.DataBindings.Add("Text", viewModel, nameof(viewModel.Procedencia), true, OnPropertyChanged);

            // The duplicate warning and the Consultar button share one flag, so they appear and
            // hide together.
            lbAvisoDeAnimalJaExistente.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsAvisoDeAnimalJaExistenteVisivel));
            btConsultarMovimentos.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsAvisoDeAnimalJaExistenteVisivel));
            lbCodigo2.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsCodigo2Visivel));
            tbCodigo2.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsCodigo2Visivel));
            lbCodigo3.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsCodigo3Visivel));
            tbCodigo3.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsCodigo3Visivel));

            tbCodigo.DataBindings.Add("Enabled", viewModel, nameof(viewModel.IsCodigoHabilitado));
        }

        public override void AplicaModoConsulta()
        {
            AplicaModoConsulta(this);

            // The Cancel button becomes the visible "Fechar" so a read-only dialog can still be
            // closed.
            btCancelar.Text = "Fechar";
            btCancelar.Visible = true;
        }

        public void ApresentaMovimentosDoAnimal(int idAnimal)
        {
            using MovimentoPorAnimalView view = new MovimentoPorAnimalView(idAnimal);
            view.ShowDialog();
        }

        private void view_Load(object sender, EventArgs e)
        {
            // Sources are filled before bindings, so the combo bindings can find their items.
            AtribuiDataSources();
            AtribuiDataBindings();

            if (viewModel.IsModoConsulta) AplicaModoConsulta();
        }

        private void btConsultarMovimentos_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaMovimentosDoAnimal();
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            // Salvar stays disabled while Salva runs.
            btSalvar.Enabled = false;

            viewModel.Salva();

            btSalvar.Enabled = true;
        }
    }
}
