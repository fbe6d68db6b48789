/*
 * Code-behind for the modal form that edits one LocalDePecuariaDTO through a
 * LocalDePecuariaViewModel. The constructor builds the controls and then the view model. On Load,
 * the combo lists are filled, the bindings are attached, and consultation mode is applied if the
 * view model asks for it. Saving is handed to the view model.
 */
using DataTransfer.DTO;
using GRBase.components;
using GRBase.generico;
using RenleLia.ViewModels;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RenleLia.Views
{
    public partial class LocalDePecuariaView : GenericFormModal
    {
        #region atributos
        private readonly LocalDePecuariaViewModel viewModel;
        #endregion

        #region construtores
        public LocalDePecuariaView(LocalDePecuariaDTO localDePecuaria, bool isModoConsulta)
        {
            InitializeComponent();
            // The view model is built after InitializeComponent, so the form it receives already
            // has its controls.
            viewModel = new LocalDePecuariaViewModel(this, localDePecuaria, isModoConsulta);
        }
        #endregion

        #region sobrescritas

        public override void AtribuiDataSources()
        {
            cbEmpresa.DataSource = viewModel.Empresas;
            cbItemDeEstoque.DataSource = viewModel.ItensDeEstoque;
            cbUnidadeDeNegocio.DataSource = viewModel.UnidadesDeNegocio;
            cbUnidadeDeMedidaDaCapacidade.DataSource = viewModel.UnidadesDeMedida;
        }

        public override void AtribuiDataBindings()
        {
            lbId.DataBindings.Add("Text", viewModel, "Id");
            ckAtivo.DataBindings.Add("Checked", viewModel, "Ativo");
            // OnPropertyChanged pushes Nome to the view model on every keystroke.
            tbNome.DataBindings.Add("Text", viewModel, "Nome", true, DataSourceUpdateMode.OnPropertyChanged);

            cbEmpresa.DataBindings.Add("SelectedValue", viewModel, "IdEmpresa");
            cbItemDeEstoque.DataBindings.Add("SelectedValue", viewModel, "IdItemDeEstoque");
            cbUnidadeDeNegocio.DataBindings.Add("SelectedValue", viewModel, "IdUnidadeDeNegocio");
            cbUnidadeDeMedidaDaCapacidade.DataBindings.Add("SelectedValue", viewModel, "IdUnidadeDeMedidaDaCapacidade");
            // Capacidade is written back only on validation and is shown with the format "#,##0",
            // so 1500 displays with a group separator.
            tbCapacidade.DataBindings.Add("Text", viewModel, "Capacidade", true, DataSourceUpdateMode.OnValidation, null, "#,##0");

            lbId.DataBindings.Add("Visible", viewModel, "IsIdVisivel");
        }

        public override void AplicaModoConsulta()
        {
            base.AplicaModoConsulta(this);
            // The form is read-only here, so the cancel button is forced visible and renamed to
            // let the user close it.
            btCancelar.Visible = true;
            btCancelar.Text = "Fechar";
        }
        #endregion

        #region Listeners
        private void LocalDePecuariaView_Load(object sender, EventArgs e)
        {
            // Lists are assigned before the bindings, so each SelectedValue binding has items
            // whose Id can match.
            AtribuiDataSources();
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

        private void numericTextBox_Validating(object sender, CancelEventArgs e)
        {
            NumericTextBox control = sender as NumericTextBox;
            // Blank or whitespace text becomes "0". This handler is attached before the binding,
            // so the OnValidation binding then receives a number rather than an empty string.
            if (control.Text == null || control.Text.Trim().Length == 0)
                control.Text = "0";
        }
        #endregion
    }
}
