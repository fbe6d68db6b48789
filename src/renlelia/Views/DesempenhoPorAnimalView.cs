/*
 * Shows per-animal performance rows from DesempenhoPorAnimalViewModel in a read-only grid and
 * passes every user action to that view model. The constructor creates the view model with this
 * form as its view, and view_Load does the setup: data source, bindings, the optional code
 * columns, saved column preferences, then the filter menu. The view model calls back into
 * ApresentaMovimentoDeAnimal and ApresentaCustosDeAnimal to open modal dialogs for an animal.
 * Search text reaches the view model only after a 750 ms pause, through the timer.
 */
using System;
using System.Windows.Forms;
using GRBase.generico;
using RenleLia.Interfaces;
using RenleLia.Properties;
using RenleLia.ViewModels;
using Presentation.Infra.Context;
using GRBase.selecao;
using ExcelUtility;
using GRBase.generico.Print;
using PdfUtility;
using Constants;
using Facilities.classes;

namespace RenleLia.Views
{
    public partial class DesempenhoPorAnimalView : GenericFormChild, IDesempenhoPorAnimalView
    {
        #region propriedades
        private readonly DesempenhoPorAnimalViewModel viewModel;
        #endregion

        #region construtor
        public DesempenhoPorAnimalView()
            : base()
        {
            InitializeComponent();
            // Created after InitializeComponent and given this form, so the view model can reach
            // the form through IDesempenhoPorAnimalView.
            viewModel = new DesempenhoPorAnimalViewModel(this);
        }
        #endregion

        #region metodos da interface

        #region metodos de configuracao da tela
        public override void AtribuiDataSources()
        {
            // Binds the grid straight to viewModel.Itens, replacing the designer's bindingSource
            // as its data source.
            grid.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            // OnPropertyChanged pushes each edit of the date text into the view model at once, not
            // only when the box loses focus.
            tbDataInicial.TextBox.DataBindings.Add("Text", viewModel, "DataInicial", true, DataSourceUpdateMode.OnPropertyChanged);
            tbDataFinal.TextBox.DataBindings.Add("Text", viewModel, "DataFinal", true, DataSourceUpdateMode.OnPropertyChanged);
            panelBotoesDoFiltro.DataBindings.Add(nameof(Visible), viewModel, nameof(DesempenhoPorAnimalViewModel.IsBotoesDoFiltroVisiveis));
        }
        #endregion

        #region Métodos Para Consultas e Apresentações

        public void ApresentaMovimentoDeAnimal(int idAnimal)
        {
            var ocorrencias = new MovimentoPorAnimalView(idAnimal);
            // A form shown with ShowDialog is not disposed when it closes, so Dispose is called
            // here.
            ocorrencias.ShowDialog();
            ocorrencias.Dispose();
        }

        public void ApresentaCustosDeAnimal(int idAnimal)
        {
            var ocorrencias = new CustosDeAnimalView(idAnimal);
            ocorrencias.ShowDialog();
            ocorrencias.Dispose();
        }

        #endregion

        #endregion



        #region metodos de eventos
        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();

            grid.WrapColumnHeaders();

            // A hidden code column is removed, not just hidden, so every later column index drops
            // by one. For example, without Codigo2, Categoria moves from index 5 to 4, which
            // shifts the colour bands in grid_CellPainting. This runs before preferences and the
            // filter menu, so neither of them sees removed columns.
            var coluna = grid.Columns["Codigo2"];
            if (viewModel.IsCodigo2Visivel)
                coluna.HeaderText = viewModel.RotuloCodigo2;
            else
                grid.Columns.Remove(coluna);

            coluna = grid.Columns["Codigo3"];
            if(viewModel.IsCodigo3Visivel)
                coluna.HeaderText = viewModel.RotuloCodigo3;
            else
                grid.Columns.Remove(coluna);

            // Keyed by the form's type name, the same key that mnSelecionarColunas_Click passes to
            // FSelecionaColunas.
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);

            // Each menu item's Tag holds the column's DataPropertyName, which FiltroAtivado and
            // Filtra receive later. Line breaks are removed from the header text so each item
            // shows on one line.
            foreach (DataGridViewColumn coluna_ in grid.Columns)
                btFiltrar.DropDownItems.Add(coluna_.HeaderText.Replace("\n", " ")).Tag = coluna_.DataPropertyName;
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    // KeyPreview is on, so F5 and Esc work even while a child control has focus.
                    btAtualizar_Click(btAtualizar, null);
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.AtualizaView();
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The columns are NotSortable, so sorting happens only in the view model, by property
            // name.
            viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Colours cells by column position: 0–7 Firebrick, 8–12 ForestGreen, 13–20 Blue, and
            // the rest DarkOliveGreen.
            if (e.ColumnIndex <= 7)
            {
                e.CellStyle.ForeColor = System.Drawing.Color.Firebrick;
            }
            else if (e.ColumnIndex <= 12)
            {
                e.CellStyle.ForeColor = System.Drawing.Color.ForestGreen;
            }
            else if (e.ColumnIndex <= 20)
            {
                e.CellStyle.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
                e.CellStyle.ForeColor = System.Drawing.Color.DarkOliveGreen;
            }

            // Bolds the last row. The RowIndex >= 0 test matters when the grid is empty: RowCount
            // - 1 is then -1, which equals the header's RowIndex.
            if (e.RowIndex == grid.RowCount - 1 && e.RowIndex >= 0)
                e.CellStyle.Font = Fontes.Bold;
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            viewModel.ConsultaMovimentoDeAnimal(grid.SelectedIndex());
        }

        private void btFiltrar_DropDownOpening(object sender, EventArgs e)
        {
            // Runs on every opening, so the marks always match the view model's current filters.
            foreach (ToolStripItem item in btFiltrar.DropDownItems)
                item.Image = (viewModel.FiltroAtivado(item.Tag as string) ? imageList.Images[0] : null);
        }

        private void btFiltrar_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            viewModel.Filtra((e.ClickedItem.Tag as string));
        }

        private void btAplicarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.AplicaFiltro();
        }

        private void btCancelarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.CancelaFiltro();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();

                // Stopping first makes each pause in typing cause one search.
                timer.Stop();
                viewModel.TextoParaBusca = tbLocalizar.Text;
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Restarting the timer resets the 750 ms wait on every keystroke, so timer_Tick fires
            // only after typing stops.
            timer.Stop();
            timer.Start();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move focus to the grid and resend the key, so the selection moves from
            // the search box.
            if (grid.RowCount == 0)
                return;

            switch (e.KeyCode)
            {
                case Keys.Down:
                    grid.Focus();
                    SendKeys.Send("{DOWN}");
                    break;
                case Keys.Up:
                    grid.Focus();
                    SendKeys.Send("{UP}");
                    break;
            }

            e.Handled = false;
        }

        private void btConsultarMovimentoPorAnimal_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaMovimentoDeAnimal(grid.SelectedIndex());
        }

        private void btConsultarCustosDeAnimal_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaCustosDeAnimal(grid.SelectedIndex());
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();
                XlsViewer.View(grid, Context.NomeDoAplicativo, Text);
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                using var fConfig = new FConfiguraImpressao();
                // If the dialog is cancelled, the method returns before the wait cursor is shown;
                // finally still resets the cursor.
                if (fConfig.ShowDialog() != DialogResult.OK)
                    return;

                showWaitCursor();

                int indexPapel = fConfig.cbPapel.SelectedIndex;
                // Landscape is chosen by comparing the orientation text with "Paisagem".
                bool paisagem = (fConfig.cbOrientacao.Text == "Paisagem");

                PdfViewer.View(PdfBuilder.Build(indexPapel, grid, Text, null, Context.NomeDoAplicativo, paisagem).Write());
                return;
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void mnSelecionarColunas_Click(object sender, EventArgs e)
        {
            using var f = new FSelecionaColunas(GetType().Name, grid.Columns);
            // The grid is repainted only when the column choice is confirmed with OK.
            if (f.ShowDialog() != DialogResult.OK)
                return;

            grid.Refresh();
        }
        #endregion
    }


}
