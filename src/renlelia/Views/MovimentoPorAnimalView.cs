/*
 * Shows the movement history of one animal: labels bound to view model properties in the header
 * and a read-only grid of movement items below. The constructor hands the form and the animal id
 * to the view model; on Load the form applies saved column preferences, then assigns the grid
 * source and label bindings, and enables the delete button. Toolbar buttons and the F5, F6, F7,
 * Delete and Escape keys lead to the same actions: refresh, Excel export, print preview, deleting
 * the selected row and closing. Rows are colored while painting, according to whether each item is
 * an entry or an exit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GRBase.generico;
using Facilities.classes;
using RenleLia.ViewModels;
using RenleLia.Properties;

namespace RenleLia.Views
{
    public partial class MovimentoPorAnimalView : GenericFormChild
    {
        /// <summary>
        /// Created once in the constructor; it supplies the grid items, the header values and the
        /// filter descriptions used by export and printing.
        /// </summary>
        private readonly MovimentoPorAnimalViewModel viewModel;

        public MovimentoPorAnimalView(int idAnimal)
        {
            InitializeComponent();
            viewModel = new MovimentoPorAnimalViewModel(this, idAnimal);
        }

        public override void AtribuiDataSources()
        {
            // Replaces the designer's BindingSource with the view model's list, so grid row
            // indexes match positions in viewModel.Itens, as CellPainting relies on.
            gridItens.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            // nameof keeps each binding's property name in step with the view model property it
            // reads.
            tbCodigoDoAnimal.DataBindings.Add("Text", viewModel, nameof(viewModel.CodigoDoAnimal));
            tbCategoriaDoAnimal.DataBindings.Add("Text", viewModel, nameof(viewModel.CategoriaDoAnimal));
            tbRacaDoAnimal.DataBindings.Add("Text", viewModel, nameof(viewModel.RacaDoAnimal));
            tbProcedenciaDoAnimal.DataBindings.Add("Text", viewModel, nameof(viewModel.ProcedenciaDoAnimal));
            tbNumeroDaGTA.DataBindings.Add("Text", viewModel, nameof(viewModel.NumeroDaGTA));
            tbNomeDaEmpresaGTA.DataBindings.Add("Text", viewModel, nameof(viewModel.NomeDaEmpresaGTA));
        }

        #region eventos de tela
        private void movimentoPorAnimalView_Load(object sender, EventArgs e)
        {
            // Column preferences, cached under the form's type name, are applied before any data
            // is bound.
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, gridItens.Columns);
            gridItens.WrapColumnHeaders();
            AtribuiDataSources();
            AtribuiDataBindings();
            // Read once at load, so later changes to IsExclusaoHabilitada do not reach the button.
            btExcluirMovimento.Enabled = viewModel.IsExclusaoHabilitada;
        }

        private void movimentoPorAnimalView_Shown(object sender, EventArgs e)
        {
            gridItens.ClearSelection();
        }

        private void movimentoPorAnimalView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.F5):

                    viewModel.Atualiza();

                    break;

                case (Keys.F6):

                    // Null is passed for the event args because the export and print handlers
                    // never read them.
                    btExportarParaExcel_Click(btExcel, null);

                    break;

                case (Keys.F7):

                    btVisualizarImpressao_Click(btImprimir, null);

                    break;

                case (Keys.Escape):

                    Close();

                    break;

                case (Keys.Delete):

                    viewModel.ExcluiMovimento(gridItens.SelectedIndex());

                    break;
            }
        }

        #endregion

        #region eventos de controle
        private void btExcluirMovimento_Click(object sender, EventArgs e)
        {
            viewModel.ExcluiMovimento(gridItens.SelectedIndex());
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.Atualiza();
        }

        private void btExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();
                // Exports the grid as it is shown, with the window title and filter descriptions;
                // finally restores the cursor even when the export throws.
                ExcelUtility.XlsViewer.View(gridItens, Presentation.Infra.Context.Context.NomeDoAplicativo, Text, viewModel.DescricoesDosFiltros);
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void btVisualizarImpressao_Click(object sender, EventArgs e)
        {
            try
            {
                using var fConfigura = new GRBase.generico.FConfiguraImpressao();
                // Cancelling returns before the wait cursor is set; finally still resets the
                // cursor.
                if (fConfigura.ShowDialog() != DialogResult.OK) return;
                showWaitCursor();

                int tipoDePapel = fConfigura.cbPapel.SelectedIndex;
                // Landscape only when the orientation combo text is exactly "Paisagem"; the paper
                // type is the combo's selected index.
                var modoDePaisagem = fConfigura.cbOrientacao.Text == "Paisagem";

                var pdfSource = PdfUtility.PdfBuilder.Build(tipoDePapel, gridItens, Text, viewModel.DescricoesDosFiltros, Presentation.Infra.Context.Context.NomeDoAplicativo, modoDePaisagem);

                var pdfArq = FileWriter.Write(pdfSource);

                PdfUtility.PdfViewer.View(pdfArq);
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void gridItens_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Header cells arrive with RowIndex -1, and such indexes are skipped before the
                // list is indexed.
                if (e.RowIndex < 0 || e.RowIndex >= gridItens.RowCount) return;

                var item = viewModel.Itens[e.RowIndex];

                // Entry is checked first, so an item flagged as both entry and exit is drawn blue;
                // an item flagged as neither is drawn gray.
                if (item.IsEntrada)
                    e.CellStyle.ForeColor = Color.Blue;
                else if (item.IsSaida)
                    e.CellStyle.ForeColor = Color.Red;
                else
                    e.CellStyle.ForeColor = Color.Gray;
            }
            catch
            {
            }
        }
        #endregion
    }
}
