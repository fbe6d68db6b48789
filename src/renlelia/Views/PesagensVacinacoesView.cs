/*
 * Shows a grid of items owned by a PesagensVacinacoesViewModel, which is built with this form as
 * its view, and passes each user action to that view model. On load the grid is bound to the view
 * model's Itens, the filter buttons' text and visibility are bound to its properties, the toolbar
 * buttons are enabled from its permission flags and saved column preferences are applied. Toolbar,
 * menu, keyboard and double-click handlers hand the grid's selected row indexes to view-model
 * methods. Search text reaches the view model only after a short typing pause. Export, import,
 * column selection and editing go through modal dialogs.
 */
using DataTransfer.DTO;
using Facilities.classes;
using Presentation.Infra.Context;
using GRBase.generico;
using GRBase.selecao;
using RenleLia.Interfaces;
using RenleLia.ViewModels;
using System;
using System.Windows.Forms;

namespace RenleLia.Views
{
    public partial class PesagensVacinacoesView : GenericFormChild, IPesagensVacinacoesView
    {
        /// <summary>
        /// Created once in the constructor and used by every handler for the life of the form.
        /// </summary>
        private readonly PesagensVacinacoesViewModel viewModel;

        /* Construtor */

        public PesagensVacinacoesView()
        {
            InitializeComponent();

            // The view model gets this form as its view, after InitializeComponent has created the
            // controls.
            viewModel = new PesagensVacinacoesViewModel(this);
        }

        /* (Inícios) Configurações */

        public override void AtribuiDataSources()
        {
            // This replaces the designer's bindingSource, so the grid shows the view model's Itens
            // collection.
            grid.DataSource = viewModel.Itens;
        }

        /// <summary>
        /// Each filter button shows a text bound to the view model, and its Visible state follows a
        /// view-model flag. Closing a filter clears that flag, which hides the button through this
        /// binding.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            filtroLocaisDePecuaria.Text.DataBindings.Add("Text", viewModel, "NomesDosLocaisDePecuaria");
            filtroLocaisDeArmazenagem.Text.DataBindings.Add("Text", viewModel, "NomesDosLocaisDeArmazenagem");
            filtroDataRealizacao.Text.DataBindings.Add("Text", viewModel, "PeriodoRealizacao");

            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, "IsBotoesDoFiltroVisiveis");
            filtroLocaisDePecuaria.DataBindings.Add("Visible", viewModel, "IsFiltrarLocaisDePecuaria");
            filtroLocaisDeArmazenagem.DataBindings.Add("Visible", viewModel, "IsFiltrarLocaisDeArmazenagem");
            filtroDataRealizacao.DataBindings.Add("Visible", viewModel, "IsFiltrarDataRealizacao");
        }

        /// <summary>
        /// Enabled states are read once, when the form loads, so later changes to these flags do
        /// not reach the buttons.
        /// </summary>
        public override void AtribuiPermissoes()
        {
            btIncluir.Enabled = viewModel.IsInclusaoPermitida;
            btAlterar.Enabled = viewModel.IsAlteracaoPermitida;
            btExcluir.Enabled = viewModel.IsExclusaoPermitida;
            btImportar.Enabled = viewModel.IsImportacaoDoExcelPermitida;
        }

        /// <summary>
        /// Opens the edit dialog modally and returns true only when it closes with OK; the using
        /// statement disposes the dialog when the method exits.
        /// </summary>
        public bool EditaPesagemVacinacao(PesagemVacinacaoDTO pesagemVacinacao, bool isModoConsulta)
        {
            using var _itemView = new PesagemVacinacaoView(pesagemVacinacao, isModoConsulta);

            _itemView.ShowDialog();

            return (_itemView.DialogResult == DialogResult.OK);
        }

        /* (Fins) Configurações */

        private void view_Load(object sender, EventArgs e)
        {
            // Order of steps: sources, then bindings, then permissions; after that the headers are
            // wrapped and the preferences saved under this form's type name are applied to the
            // columns.
            AtribuiDataSources();

            AtribuiDataBindings();

            AtribuiPermissoes();

            DataGridFacilities.WrapColumnHeaders(grid);

            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused control; any key
            // held with Shift, Ctrl or Alt is ignored here.
            if (e.Modifiers != Keys.None)
            {
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.Insert:
                    {
                        // The handlers are called directly with null event arguments, which they
                        // never read.
                        btIncluir_Click(btIncluir, null);
                        return;
                    }

                case Keys.F2:
                    {
                        btAlterar_Click(btAlterar, null);
                        return;
                    }

                case Keys.Delete:
                    {
                        btExcluir_Click(btExcluir, null);
                        return;
                    }

                case Keys.Escape:
                    {
                        Close();
                        return;
                    }
            }
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The column's DataPropertyName is the sort key, e.g. clicking the "Data" header sorts
            // by "DataDeReferencia".
            viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void grid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click opens the same edit as the Alterar button, using whatever rows are
            // selected.
            viewModel.Altera(DataGridFacilities.SelectedIndexes(grid));
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();

                ExcelUtility.XlsViewer.View(grid, Context.NomeDoAplicativo, Text);
            }
            catch (Exception error)
            {
                showMessage(error);
            }
            finally
            {
                // The finally block restores the cursor even when the export throws.
                showDefaultCursor();
            }
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                using FConfiguraImpressao formConfiguraImpressao = new FConfiguraImpressao();
                int index;
                bool isPaisagem;

                // If the print setup dialog is cancelled, the method returns before the wait
                // cursor is shown, and the finally block still runs.
                if (formConfiguraImpressao.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                showWaitCursor();

                index = formConfiguraImpressao.cbPapel.SelectedIndex;
                // Landscape is chosen only when the orientation text is exactly "Paisagem"; any
                // other text gives portrait.
                isPaisagem = (formConfiguraImpressao.cbOrientacao.Text == "Paisagem");

                var pdf = PdfUtility.PdfBuilder.Build(index, grid, Text, null, Context.NomeDoAplicativo, isPaisagem);

                showWaitCursor();

                // The built PDF is written to a file by FileWriter, and that file is then opened
                // in the viewer.
                PdfUtility.PdfViewer.View(FileWriter.Write(pdf));
            }
            catch (Exception error)
            {
                showMessage(error);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        /// <summary>
        /// The dialog uses the same type-name key that view_Load uses for preferences, so the
        /// choices made here are what later loads apply.
        /// </summary>
        private void mnSelecionarColunas_Click(object sender, EventArgs e)
        {
            using FSelecionaColunas form = new FSelecionaColunas(GetType().Name, grid.Columns);

            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The grid is redrawn only when the dialog ends with OK.
            grid.Refresh();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // With no rows, the arrow keys are left to the text box.
            if (grid.RowCount == 0)
            {
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.Up:
                    {
                        grid.Focus();
                        // Focus moves to the grid first, so the sent arrow key moves the grid's
                        // selection and not the caret.
                        SendKeys.Send("{UP}");
                        break;
                    }

                case Keys.Down:
                    {
                        grid.Focus();
                        SendKeys.Send("{DOWN}");
                        break;
                    }
            }

            e.Handled = false;
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Restarting the 700 ms timer on every change delays the search: typing "abc" quickly
            // gives one tick, 700 ms after the "c".
            timer.Stop();
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first makes each burst of typing produce one search.
                timer.Stop();

                showWaitCursor();

                // The search text is given to the view model only here, never straight from
                // TextChanged.
                viewModel.TextoParaBusca = tbLocalizar.Text;
            }
            catch (Exception error)
            {
                showMessage(error);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void btAplicarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.AplicaFiltro();
        }

        private void btCancelarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.CancelaFiltro();
        }

        private void btAdicionarFiltro_Click(object sender, EventArgs e)
        {
            Button botao = (Button)sender;
            // The point (0, button height) is the button's bottom-left corner; e.g. with height 22
            // it is (0, 22) in button coordinates, converted to screen coordinates before the menu
            // opens there.
            System.Drawing.Point ponto = new System.Drawing.Point(0, botao.Height);

            ponto = botao.PointToScreen(ponto);

            mnFiltros.Show(ponto);
        }

        private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // o menu do Mono fica aberto sob o diálogo que o item abre e depois dele
            mnFiltros.Close();
            if (e.ClickedItem == miLocaisDePecuaria)
            {
                viewModel.SelecionaLocaisDaPecuaria();
            }
            else if (e.ClickedItem == miLocaisDeArmazenagem)
            {
                viewModel.SelecionaLocaisDeArmazenagem();
            }
            else if (e.ClickedItem == miDataRealizacao)
            {
                // The date filter item opens the reference-period selection.
                viewModel.SelecionaPeriodoDeReferencia();
            }
        }

        /// <summary>
        /// Clicking a visible filter's text opens the same selection as its menu item.
        /// </summary>
        private void filtroLocaisDePecuaria_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaLocaisDaPecuaria();
        }

        private void filtroLocaisDeArmazenagem_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaLocaisDeArmazenagem();
        }

        private void filtroDataRealizacao_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaPeriodoDeReferencia();
        }

        private void filtroLocaisDePecuaria_CloseIconClick(object sender, EventArgs e)
        {
            // Only the flag is cleared here; the button hides through its Visible binding.
            viewModel.IsFiltrarLocaisDePecuaria = false;
        }

        private void filtroLocaisDeArmazenagem_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarLocaisDeArmazenagem = false;
        }

        private void filtroDataRealizacao_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarDataRealizacao = false;
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            viewModel.Inclui();
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            viewModel.Altera(DataGridFacilities.SelectedIndexes(grid));
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            viewModel.Exclui(DataGridFacilities.SelectedIndexes(grid));
        }

        private void mnConsultar_Click(object sender, EventArgs e)
        {
            viewModel.Consulta(DataGridFacilities.SelectedIndexes(grid));
        }

        private void mnConsultarLog_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaLog(DataGridFacilities.SelectedIndexes(grid));
        }

        private void mnConsultarLancamentoContabil_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaLancamentoContabil(DataGridFacilities.SelectedIndexes(grid));
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.Atualiza();
        }

        private void btImportar_Click(object sender, EventArgs e)
        {
            // Nothing is imported unless a file is chosen; the dialog's filter offers only .xls
            // and .xlsx files.
            if (ofArquivo.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            viewModel.ImportaDoExcel(ofArquivo.FileName);
        }
    }
}
