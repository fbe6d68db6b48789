/*
 * Runs the modal form for one animal transfer between an origin and a destination local and lote,
 * with the GTA, the document and the unit price, and a grid of the transferred animals. The
 * constructor creates the view model and hands it this form. On Load the form sets data sources
 * first, then bindings, then consultation mode if it applies. Control events pass straight to the
 * view model, which calls back through the interface methods to open selection, history and lote
 * dialogs. The grid's last row is special: it is painted bold and cannot be edited or pasted into.
 */
using DataTransfer.DTO;
using ExcelUtility;
using Facilities.classes;
using GRBase.components;
using GRBase.generico;
using RenleLia.Interfaces;
using RenleLia.Properties;
using RenleLia.ViewModels;
using PdfUtility;
using Presentation.Infra.Context;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Interop;
using static RenleLia.ViewModels.TransferenciaDeAnimaisViewModel;

namespace RenleLia.Views
{
    public partial class TransferenciaDeAnimaisView : GenericFormModal, ITransferenciaDeAnimaisView
    {
        #region Attributes
        /// <summary>
        /// Holds all of the form's state; every bound control reads from and writes to this object.
        /// </summary>
        private readonly TransferenciaDeAnimaisViewModel viewModel;
        #endregion

        #region Constructors
        public TransferenciaDeAnimaisView(TransferenciaDeAnimaisDTO transferencia, Boolean isModoConsulta)
        {
            // The controls are built before the view model receives a reference to this form.
            this.InitializeComponent();

            this.viewModel = new TransferenciaDeAnimaisViewModel(this, transferencia, isModoConsulta);
        }

        #endregion

        #region Overrides
        public override void AtribuiDataSources()
        {
            cbLocalDeOrigem.DataSource = viewModel.Locais;
            cbLocalDeDestino.DataSource = viewModel.Locais;
            cbLoteDeOrigem.DataSource = viewModel.LotesDeOrigem;
            cbLoteDeDestino.DataSource = viewModel.LotesDeDestino;
            cbEmpresaGTA.DataSource = viewModel.Empresas;
            cbUnidadeDoPreco.DataSource = viewModel.UnidadesDePreco;
            // Replaces the designer's itensBindingSource, so the grid shows viewModel.Itens
            // directly.
            gridMovimentos.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            // Binds to the inner TextBox of the date control, and pushes every change to the view
            // model as it happens.
            tbData.TextBox.DataBindings.Add("Text", viewModel, "Data", true, DataSourceUpdateMode.OnPropertyChanged);
            cbLocalDeOrigem.DataBindings.Add("SelectedValue", viewModel, "IdLocalDeOrigem", true, DataSourceUpdateMode.OnPropertyChanged);
            cbLoteDeOrigem.DataBindings.Add("SelectedValue", viewModel, "IdLoteDeOrigem", true, DataSourceUpdateMode.OnPropertyChanged);
            cbLocalDeDestino.DataBindings.Add("SelectedValue", viewModel, "IdLocalDeDestino", true, DataSourceUpdateMode.OnPropertyChanged);
            cbLoteDeDestino.DataBindings.Add("SelectedValue", viewModel, "IdLoteDeDestino", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNumeroDaGTA.DataBindings.Add("Text", viewModel, "NumeroDaGTA", true, DataSourceUpdateMode.OnPropertyChanged);
            cbEmpresaGTA.DataBindings.Add("SelectedValue", viewModel, "IdEmpresaGTA", true, DataSourceUpdateMode.OnPropertyChanged);
            // Uses the short overload: no formatting, and the value is pushed only when the box
            // validates, not on each keystroke.
            tbNumeroDocumento.DataBindings.Add("Text", viewModel, "NumeroDocumento");
            // Pushed on validation with format "#,##0.00" and a null value shown as 0, so 1234.5
            // displays as 1,234.50 under en-US separators.
            tbPrecoUnitario.DataBindings.Add("Text", viewModel, "PrecoUnitario", true, DataSourceUpdateMode.OnValidation, 0, "#,##0.00");
            // Binds SelectedItem because this combo has no ValueMember, so the list item itself is
            // the value.
            cbUnidadeDoPreco.DataBindings.Add("SelectedItem", viewModel, "UnidadeDoPreco", true, DataSourceUpdateMode.OnPropertyChanged);
            lbContagemDeAnimais.DataBindings.Add("Text", viewModel, "ContagemDeAnimais");
        }
        /// <summary>
        /// Cancel keeps DialogResult.Cancel from the designer, so the relabelled button still
        /// closes the form.
        /// </summary>
        public override void AplicaModoConsulta()
        {
            btSalvar.Visible = false;
            btCancelar.Text = "Fechar";
        }
        #endregion

        #region Interface
        public List<Int32> SelecionaAnimais(AnimaisDTO animais, List<Int32> idsSelecionados)
        {
            SelecaoDeAnimaisView view = new SelecaoDeAnimaisView(animais, idsSelecionados);
            view.ShowDialog();

            // Returns null unless the dialog ends with OK, which lets the caller tell a cancel
            // apart from an empty selection.
            return view.DialogResult == DialogResult.OK ? view.IdsSelecionados : null;
        }

        public void ApresentaMovimentoPorAnimal(Int32 idAnimal)
        {
            MovimentoPorAnimalView view = new MovimentoPorAnimalView(idAnimal);
            view.ShowDialog();
        }

        public Boolean EditaLoteDeAnimais(LoteDeAnimaisDTO lote)
        {
            LoteDeAnimaisView view = new LoteDeAnimaisView(lote, false);
            // The lote editor is a WPF window, so its owner is set through this form's Win32
            // handle to keep it above this form.
            new WindowInteropHelper(view)
            {
                Owner = Handle
            };
            view.ShowDialog();
            // Returns false when the dialog ends with no result.
            return view.DialogResult.GetValueOrDefault(false);
        }

        #endregion

        #region Events
        private void transferenciaDeAnimaisView_Load(Object sender, EventArgs e)
        {
            DataGridFacilities.WrapColumnHeaders(gridMovimentos);
            // Data sources come before the bindings so the combos already hold their lists when
            // SelectedValue bindings are applied.
            this.AtribuiDataSources();
            this.AtribuiDataBindings();

            if (this.viewModel.IsModoConsulta)
                this.AplicaModoConsulta();
        }

        private void transferenciaDeAnimaisView_KeyDown(Object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the focused control; only unmodified
            // Insert and Delete act here.
            if (e.Modifiers != Keys.None)
                return;

            switch (e.KeyCode)
            {
                case Keys.Insert:
                    // Passes null event args; the link handlers never read them.
                    lkIncluir_LinkClicked(lkIncluir, null);
                    return;
                case Keys.Delete:
                    lkExcluir_LinkClicked(lkExcluir, null);
                    return;
            }
        }
        private void btSalvar_Click(Object sender, EventArgs e)
        {
            // Disabling the button during the save blocks a second click from starting another
            // save.
            btSalvar.Enabled = false;
            viewModel.Salva();
            btSalvar.Enabled = true;
        }

        private void lkIncluir_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewModel.IncluiAnimal();
            // After the view model adds, selection moves to the grid's last row.
            DataGridFacilities.SelectRow(gridMovimentos, gridMovimentos.RowCount - 1);
        }

        private void lkExcluir_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The row index is read before deletion and reselected afterwards, so deleting row 3
            // selects the row that has moved up into position 3.
            Int32 linha = gridMovimentos.CurrentCell.RowIndex;
            viewModel.ExcluiAnimal(linha);
            DataGridFacilities.SelectRow(gridMovimentos, linha);
        }

        private void lkConsultarHistoricoDeAnimal_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewModel.ConsultaHistoricoDeAnimal(DataGridFacilities.SelectedIndex(gridMovimentos));
        }

        private void lkOutrasAcoes_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Show takes a point relative to the link; with Location.Y 3 and height 13, Bottom is
            // 16, so the menu opens at y 17, just under the link.
            Int32 bottom = lkOutrasAcoes.Bottom + 1;
            Point posicao = new Point(1, bottom);
            contextMenu.Show(lkOutrasAcoes, posicao);
        }

        private void btCalcularValor_Click(Object sender, EventArgs e)
        {
            viewModel.CalculaValorPorAnimal();
        }

        private void btRemoverEmpresaGTA_Click(Object sender, EventArgs e)
        {
            // no Mono, a lista que fica sem empresa vai à primeira posição e, se estava em outra, escolhe a primeira empresa: vai a ela antes
            BindingContext[cbEmpresaGTA.DataSource].Position = 0;
            viewModel.RemoveEmpresaGTA();
        }

        private void gridMovimentos_CellPainting(Object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only the last row gets a bold font; header cells have RowIndex -1 and are skipped
            // too. With 5 rows, only index 4 is bold.
            if (e.RowIndex < gridMovimentos.RowCount - 1)
                return;

            e.CellStyle.Font = Fontes.Bold;
        }

        private void gridMovimentos_CellBeginEdit(Object sender, DataGridViewCellCancelEventArgs e)
        {
            // Edits are cancelled on the last row only.
            e.Cancel = e.RowIndex == gridMovimentos.RowCount - 1;
        }

        private void gridMovimentos_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Control)
            {
                // Clipboard.SetText throws on null or empty text, so an empty cell copies nothing.
                String texto = Convert.ToString(gridMovimentos.CurrentCell?.Value);
                if (!String.IsNullOrEmpty(texto))
                    Clipboard.SetText(texto);
            }

            // Paste writes the clipboard text into the current cell on any row but the last; text
            // that fails conversion goes to DataError.
            if (e.KeyCode == Keys.V && e.Control && gridMovimentos.CurrentCell != null && gridMovimentos.CurrentCell.RowIndex < gridMovimentos.RowCount - 1)
                gridMovimentos.CurrentCell.Value = Clipboard.GetText();
        }

        private void gridMovimentos_DataError(Object sender, DataGridViewDataErrorEventArgs e)
        {
            // Conversion errors are swallowed and the edit is cancelled, so the cell keeps its old
            // value; ShowCellErrors is off, so nothing is shown.
            e.ThrowException = false;
            e.Cancel = true;
        }

        private void miReplicarIdade_Click(Object sender, EventArgs e)
        {
            // The current row supplies the value that the view model copies to the other animals.
            viewModel.ReplicaIdade(gridMovimentos.CurrentCell.RowIndex);
        }

        private void miReplicarPeso_Click(Object sender, EventArgs e)
        {
            viewModel.ReplicaPeso(gridMovimentos.CurrentCell.RowIndex);
        }

        private void gridMovimentos_ColumnHeaderMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every column is NotSortable, so sorting is left to the view model by property name;
            // a click on "Peso_(Kg)" passes "Peso".
            viewModel.Ordena(gridMovimentos.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void lkImportar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ofArquivo.ShowDialog() != DialogResult.OK)
                return;

            // The dialog's filter limits the choice to .xls and .xlsx files.
            viewModel.ImportaDoExcel(ofArquivo.FileName);
        }

        private void lkExportar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Int32 bottom = lkExportar.Bottom + 1;
            Point posicao = new Point(1, bottom);
            contextMenuExportar.Show(lkExportar, posicao);
        }


        private void gridMovimentos_CellMouseEnter(Object sender, DataGridViewCellEventArgs e)
        {
            // Tooltips apply only to column 0, the image column, and only on data rows.
            if (e.ColumnIndex > 0)
                return;

            if (e.RowIndex < 0)
                return;

            // A null message means the row has no validation problem, so no tooltip is shown.
            String mensagem = viewModel.Itens[e.RowIndex].MensagemDeValidacao;
            if (mensagem is null)
                return;

            Rectangle celula = gridMovimentos.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

            // The tooltip is offset 20 pixels right and down from the cell's top-left corner.
            toolTip.Show(mensagem, gridMovimentos, celula.X + 20, celula.Y + 20);
        }

        private void gridMovimentos_CellMouseLeave(Object sender, DataGridViewCellEventArgs e)
        {
            // Uses the same column and row guard as CellMouseEnter, so only a tooltip that could
            // have been shown is hidden.
            if (e.ColumnIndex > 0)
                return;

            if (e.RowIndex < 0)
                return;

            toolTip.Hide(gridMovimentos);
        }

        private void btIncluirLoteDeOrigem_Click(object sender, EventArgs e)
        {
            viewModel.IncluiLoteDeOrigem();
        }

        private void btAlterarLoteDeOrigem_Click(object sender, EventArgs e)
        {
            viewModel.AlteraLoteDeOrigem();
        }

        private void btIncluirLoteDeDestino_Click(object sender, EventArgs e)
        {
            viewModel.IncluiLoteDeDestino();
        }

        private void btAlterarLoteDeDestino_Click(object sender, EventArgs e)
        {
            viewModel.AlteraLoteDeDestino();
        }
        private void contextMenuExportar_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        #endregion

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the cursor even when the export throws; errors go to
                // a message instead of escaping the handler.
                this.showWaitCursor();
                // The export takes the grid as displayed, with the application name and the form
                // title.
                XlsViewer.View(gridMovimentos, Context.NomeDoAplicativo, this.Text);
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                FConfiguraImpressao form = new FConfiguraImpressao();
                // Returning here still runs the finally block, which resets the cursor.
                if (form.ShowDialog() != DialogResult.OK) return;

                this.showWaitCursor();

                int idx = form.cbPapel.SelectedIndex;
                // Orientation is chosen by comparing the combo text with "Paisagem"; any other
                // text gives portrait.
                bool landscape = form.cbOrientacao.Text == "Paisagem";
                // The PDF is built from the grid with the chosen paper index, written to a file,
                // and that file is opened in the viewer.
                PdfViewer.View(FileWriter.Write(PdfBuilder.Build(idx, gridMovimentos, this.Text, null, Context.NomeDoAplicativo, landscape)));
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }
    }
}
