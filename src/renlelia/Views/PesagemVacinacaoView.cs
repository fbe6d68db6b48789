/*
 * Runs a modal dialog for editing one record: a date, an origin location, a supply stock, and a
 * grid of rows whose fixed columns are followed by one quantity column per chosen supply. The
 * constructor builds the view model with this form. On load the form sets its data sources, then
 * its bindings, then read-only mode if the record is opened for viewing, then the grid columns.
 * After that, link clicks, keys and buttons are passed to the view model. The view model calls
 * back through the interface methods that open selection dialogs or rebuild the columns.
 */
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.components;
using GRBase.generico;
using GRBase.selecao.Views;
using RenleLia.Interfaces;
using RenleLia.ViewModels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenleLia.Views
{
    public partial class PesagemVacinacaoView : GenericFormModal, IPesagemVacinacaoView
    {
        /// <summary>
        /// The only state the form keeps; every list, bound value and command comes from here.
        /// </summary>
        private readonly PesagemVacinacaoViewModel viewModel;

        public PesagemVacinacaoView(PesagemVacinacaoDTO pesagemVacinacao, bool isModoConsulta)
        {
            // Controls must exist before the view model is built, because the view model gets this
            // form as its view.
            InitializeComponent();
            viewModel = new PesagemVacinacaoViewModel(view: this, pesagemVacinacao, isModoConsulta: isModoConsulta);
        }

        /// <summary>
        /// Replaces the designer's binding source with the view model's item list; the combos show
        /// Nome and store Id, as set in the designer.
        /// </summary>
        public override void AtribuiDataSources()
        {
            cbLocalDePecuaria.DataSource = viewModel.LocaisDePecuaria;
            cbLocalDeArmazenagem.DataSource = viewModel.LocaisDeArmazenagem;
            gridItens.DataSource = viewModel.Itens;
        }

        /// <summary>
        /// The date and origin bindings push to the view model on every change; the stock combo and
        /// count label use the default update mode.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            tbDataRealizacao.TextBox.DataBindings.Add("Text", viewModel, "DataRealizacao", true, DataSourceUpdateMode.OnPropertyChanged);
            cbLocalDePecuaria.DataBindings.Add("SelectedValue", viewModel, "IdLocalDePecuaria", true, DataSourceUpdateMode.OnPropertyChanged);
            cbLocalDeArmazenagem.DataBindings.Add("SelectedValue", viewModel, "IdLocalDeArmazenagem");
            lbContagemDeAnimais.DataBindings.Add("Text", viewModel, "ContagemDeAnimais");
        }

        /// <summary>
        /// The cancel button already returns DialogResult.Cancel, so relabelling it "Fechar" and
        /// showing it gives a viewing-only dialog its way to close.
        /// </summary>
        public override void AplicaModoConsulta()
        {
            base.AplicaModoConsulta(this);
            btCancelar.Text = "Fechar";
            btCancelar.Visible = true;
        }

        /// <summary>
        /// Returns null when the dialog ends with anything but OK, so the caller can tell a cancel
        /// from an empty selection; the dialog is disposed after its result is read.
        /// </summary>
        public List<InsumosDoEstoqueDTO.Item> SelecionaInsumos(List<int> idsSelecionados)
        {
            using SelecaoDeInsumosDoEstoqueView selecaoInsumos = new SelecaoDeInsumosDoEstoqueView(idsSelecionados);
            selecaoInsumos.ShowDialog();
            if (selecaoInsumos.DialogResult == DialogResult.OK)
            {
                return selecaoInsumos.ItensSelecionados;
            }

            return null;
        }

        /// <summary>
        /// Same pattern as the supply selection: null means the user did not confirm.
        /// </summary>
        public List<int> SelecionaAnimais(AnimaisDTO animais, List<int> idsSelecionados)
        {
            using SelecaoDeAnimaisView selecaoAnimais = new SelecaoDeAnimaisView(animais, idsSelecionados);
            selecaoAnimais.ShowDialog();
            if (selecaoAnimais.DialogResult != DialogResult.OK) return null;
            return selecaoAnimais.IdsSelecionados;
        }

        /// <summary>
        /// Keeps the six designer columns at positions 0 to 5, then appends one editable quantity
        /// column for each entry in viewModel.Insumos, bound by name to a matching property on each
        /// row.
        /// </summary>
        public void CriaColunas()
        {
            try
            {
                DataGridViewColumn imagem = gridItens.Columns[0];
                DataGridViewColumn codigoAnimal = gridItens.Columns[1];
                DataGridViewColumn codigoAntigo = gridItens.Columns[2];
                DataGridViewColumn peso = gridItens.Columns[3];
                DataGridViewColumn idLocalDeDestino = gridItens.Columns[4];
                DataGridViewColumn touro = gridItens.Columns[5];
                // Clearing and re-adding the fixed six drops quantity columns from an earlier
                // call, so repeated calls don't pile up columns.
                gridItens.Columns.Clear();
                gridItens.Columns.Add(imagem);
                gridItens.Columns.Add(codigoAnimal);
                gridItens.Columns.Add(codigoAntigo);
                gridItens.Columns.Add(peso);
                gridItens.Columns.Add(idLocalDeDestino);
                gridItens.Columns.Add(touro);

                for (int i = 0; i < viewModel.Insumos.Count; i++)
                {
                    PesagemVacinacaoDTO.Insumo insumo = viewModel.Insumos[i];
                    // Pads the index to two digits: i = 0 gives "Quantidade00", i = 12 gives
                    // "Quantidade12".
                    string dataPropertyName = string.Format("Quantidade{0:00}", i);
                    DataGridViewTextBoxColumn coluna = new DataGridViewTextBoxColumn
                    {
                        Name = dataPropertyName,
                        DataPropertyName = dataPropertyName,
                        HeaderText = string.Format("{0}_{1}_({2})", insumo.IdItemDeEstoque, insumo.Nome, insumo.AbreviaturaUnidade),
                        Visible = true,
                        ReadOnly = false,
                        AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
                        Width = 100,
                        DefaultCellStyle = new DataGridViewCellStyle
                        {
                            Alignment = DataGridViewContentAlignment.MiddleCenter,
                            Format = "#,##0.00##"
                        }
                    };
                    gridItens.Columns.Add(coluna);
                }
                DataGridFacilities.WrapColumnHeaders(gridItens);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Data sources go first so the combos' SelectedValue bindings resolve against loaded
        /// lists; headers are wrapped again once the quantity columns exist.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            if (viewModel.IsModoConsulta) AplicaModoConsulta();
            CriaColunas();
            DataGridFacilities.WrapColumnHeaders(gridItens);
        }

        /// <summary>
        /// Insert adds a row, Delete removes the current row, F5 opens animal selection, and Tab on
        /// the very last cell appends a row. The editing TextBox forwards its keys here too.
        /// </summary>
        private void gridItens_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    viewModel.IncluiItem();
                    break;
                case Keys.Delete:
                    if (gridItens.CurrentCell == null) break;
                    viewModel.ExcluiItem(gridItens.CurrentCell.RowIndex);
                    break;
                case Keys.F5:
                    viewModel.SelecionaAnimais();
                    break;
                case Keys.Tab:
                    if (!e.Shift && gridItens.CurrentCell != null)
                    {
                        int col = gridItens.CurrentCell.ColumnIndex;
                        int row = gridItens.CurrentCell.RowIndex;
                        // With 8 columns and 3 rows, only column 7 of row 2 counts as the end of
                        // the grid.
                        bool finalDaGrade = (col == gridItens.ColumnCount - 1 && row == gridItens.RowCount - 1);
                        if (!finalDaGrade) break;
                        // Stops the grid from handling Tab itself and moving focus away before the
                        // new row is selected.
                        e.SuppressKeyPress = true;
                        try
                        {
                            viewModel.IncluiItem();
                            gridItens.CurrentCell = gridItens[0, row + 1];
                        }
                        catch
                        {
                            // If selecting the new row fails, the row just added (the last one) is
                            // removed again.
                            viewModel.ExcluiItem(viewModel.Itens.LastIndex);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// An empty grid gets one row on entry so there is a cell to type in; leaving removes rows
        /// with no data, so an unused seed row goes away.
        /// </summary>
        private void gridItens_Enter(object sender, EventArgs e)
        {
            var grid = sender as DataGridView;
            grid.DefaultCellStyle.SelectionBackColor = SystemColors.MenuHighlight;
            grid.DefaultCellStyle.SelectionForeColor = Color.White;
            if (!viewModel.Itens.Any())
            {
                viewModel.IncluiItem();
            }
        }

        /// <summary>
        /// Dims the selection colours so the current cell looks inactive while focus is elsewhere.
        /// </summary>
        private void gridItens_Leave(object sender, EventArgs e)
        {
            var grid = sender as DataGridView;
            grid.DefaultCellStyle.SelectionBackColor = SystemColors.MenuBar;
            grid.DefaultCellStyle.SelectionForeColor = Color.Black;
            viewModel.ExcluiItensSemDados();
        }

        /// <summary>
        /// Stops the grid from throwing when a cell value can't be converted, such as text typed
        /// into Peso.
        /// </summary>
        private void gridItens_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        /// <summary>
        /// Every editable column is a text box column, so the editing control is a TextBox.
        /// Removing before adding keeps a reused control from getting the handlers twice.
        /// </summary>
        private void gridItens_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox txtEditingControl = (TextBox)e.Control;
            txtEditingControl.PreviewKeyDown -= gridItens_PreviewKeyDown;
            txtEditingControl.KeyDown -= gridItens_KeyDown;
            txtEditingControl.PreviewKeyDown += gridItens_PreviewKeyDown;
            txtEditingControl.KeyDown += gridItens_KeyDown;
        }

        /// <summary>
        /// Marks keys such as Tab as input keys so they reach KeyDown rather than being taken for
        /// form navigation.
        /// </summary>
        private void gridItens_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            e.IsInputKey = true;
        }

        private void btSelecionarInsumos_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaInsumos();
        }

        /// <summary>
        /// Disabled while saving so a second click or Enter (the accept button) can't start another
        /// save.
        /// </summary>
        private void btSalvar_Click(object sender, EventArgs e)
        {
            btSalvar.Enabled = false;
            viewModel.Salva();
            btSalvar.Enabled = true;
        }

        private void lkIncluirItem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewModel.IncluiItem();
        }

        private void lkSelecionarAnimais_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewModel.SelecionaAnimais();
        }

        /// <summary>
        /// Does nothing when the grid has no current cell.
        /// </summary>
        private void lkExcluirItem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (gridItens.CurrentCell == null) return;
            viewModel.ExcluiItem(gridItens.CurrentCell.RowIndex);
        }

        /// <summary>
        /// Only cells in the image column show a tooltip, holding that row's validation message;
        /// the header row (index -1) and rows without a message are skipped.
        /// </summary>
        private void gridItens_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > 0) return;
            if (e.RowIndex < 0) return;
            string mensagemDeValidacao = viewModel.Itens[e.RowIndex].MensagemDeValidacao;
            if (mensagemDeValidacao == null) return;

            Rectangle r = gridItens.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            toolTip.Show(mensagemDeValidacao, gridItens, r.X + 20, r.Y + 20);
        }

        /// <summary>
        /// Hides the tooltip only for the same cells that can show it.
        /// </summary>
        private void gridItens_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > 0) return;
            if (e.RowIndex < 0) return;

            toolTip.Hide(gridItens);
        }
    }
}
