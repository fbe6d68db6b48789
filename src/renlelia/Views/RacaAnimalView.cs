/*
 * Edits one animal breed in a modal form. The id label, its visibility and the name text box are
 * bound to RacaAnimalViewModel, and Salvar hands off to Salva. In query mode, the base read-only
 * pass runs and Cancelar is then forced visible and relabelled Fechar.
 */
using DataTransfer.DTO;
using GRBase.generico;
using RenleLia.ViewModels;
using System;
using System.Windows.Forms;

namespace RenleLia.Views
{
    public partial class RacaAnimalView : GenericFormModal
    {
        #region atributos
        private readonly RacaAnimalViewModel viewModel;
        #endregion

        #region construtores
        public RacaAnimalView(RacaAnimalDTO raca, bool isModoConsulta)
        {
            InitializeComponent();
            viewModel = new RacaAnimalViewModel(this, raca, isModoConsulta);
        }
        #endregion

        #region sobrescritas
        public override void AtribuiDataBindings()
        {
            // These bindings name properties as strings, so renaming a view model property breaks
            // them only at run time.
            lbId.DataBindings.Add("Text", viewModel, "Id");
            lbId.DataBindings.Add("Visible", viewModel, "IsIdVisivel");
            // The name pushes on every text change, so Salva sees it without needing validation
            // first.
            tbNome.DataBindings.Add("Text", viewModel, "Nome", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public override void AplicaModoConsulta()
        {
            base.AplicaModoConsulta(this);
            // Cancelar is made visible after the base pass, keeping a way to close the form.
            btCancelar.Visible = true;
            btCancelar.Text = "Fechar";
        }
        #endregion

        #region Listeners
        private void RacaAnimalView_Load(object sender, EventArgs e)
        {
            AtribuiDataBindings();
            if (viewModel.IsModoConsulta)
            {
                AplicaModoConsulta();
            }
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            viewModel.Salva();
        }
        #endregion
    }
}
