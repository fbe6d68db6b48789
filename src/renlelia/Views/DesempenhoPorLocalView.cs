/*
 * Shows per-animal performance across locations in a grid with four fixed columns followed by a
 * group of eight columns for each location index, where the view model supplies the number of
 * groups. The view model is built with this form and holds the data, sorting, filters, search text
 * and column-visibility preferences, while the form passes UI events to it. Load binds the data
 * and restores the column menu checks; Shown and every action that can change the column count or
 * visibility then call criaColunas to rebuild the dynamic columns and the filter menu. Search
 * typing is debounced through the timer, and both exports work from the grid as it is displayed.
 */
using System;
using System.Windows.Forms;
using GRBase;
using RenleLia.Interfaces;
using RenleLia.ViewModels;
using Facilities.classes;
using GRBase.components;
using ExcelUtility;
using Presentation.Infra.Context;
using Infra.TypeExtension;
using GRBase.generico;
using Domain;
using PdfUtility;

namespace RenleLia.Views
{
	public partial class DesempenhoPorLocalView : GenericFormChild, IDesempenhoPorLocalView
	{
		#region Fields

		/// <summary>
		/// Created in the constructor with this form, so every handler below can rely on it being
		/// set.
		/// </summary>
		private readonly DesempenhoPorLocalViewModel viewModel;

		#endregion

		public DesempenhoPorLocalView()
		{
			InitializeComponent();
			viewModel = new DesempenhoPorLocalViewModel(this);
		}

		public override void AtribuiDataSources()
		{
			// Replaces the designer's BindingSource with the view model's list, so the grid shows
			// that list directly.
			grid.DataSource = viewModel.Itens;
		}

		public override void AtribuiDataBindings()
		{
			// The period filter's label follows Periodo, and the Ok/Cancelar panel appears only
			// while IsBotoesDoFiltroVisiveis is true.
			filtroDePeriodo.Text.DataBindings.Add("Text", viewModel, "Periodo");
			panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, "IsBotoesDoFiltroVisiveis");
		}

		public void ApresentaMovimentoDeAnimal(int idAnimal)
		{
			// Opens modally and disposes the view once it closes; ApresentaCustosDeAnimal below
			// follows the same pattern.
			var view = new MovimentoPorAnimalView(idAnimal);
			view.ShowDialog();
			view.Dispose();
		}

		public void ApresentaCustosDeAnimal(int idAnimal)
		{
			var view = new CustosDeAnimalView(idAnimal);
			view.ShowDialog();
			view.Dispose();
		}

		private void criaColunas()
		{
			// Keeps the four designer columns, then clears everything so the location columns from
			// the previous build are discarded before new ones are added.
			var coluna00 = grid.Columns[0];
			var coluna01 = grid.Columns[1];
			var coluna02 = grid.Columns[2];
			var coluna03 = grid.Columns[3];
			grid.Columns.Clear();
			grid.Columns.Add(coluna00);
			grid.Columns.Add(coluna01);
			grid.Columns.Add(coluna02);
			grid.Columns.Add(coluna03);
			for (int i = 0; i < viewModel.NumeroDeColunas; i++)
			{
				// For i = 0 this adds columns bound to NomeDoLocal0, DataDaEntrada0 and so on,
				// with headers starting "01_". Each column is shown or hidden according to its
				// menu item.
				grid.Columns.Add(criaColuna(i, $"NomeDoLocal{i:0}", $"{i + 1:00}_Local", DataGridViewContentAlignment.MiddleCenter, "dd/MM/yyyy", 0, miNomeDoLocal.Checked));
				grid.Columns.Add(criaColuna(i, $"DataDaEntrada{i:0}", $"{i + 1:00}_Data_Entrada", DataGridViewContentAlignment.MiddleCenter, "dd/MM/yyyy", 80, miDataDaEntrada.Checked));
				grid.Columns.Add(criaColuna(i, $"DataDaSaida{i:0}", $"{i + 1:00}_Data_Saída", DataGridViewContentAlignment.MiddleCenter, "dd/MM/yyyy", 80, miDataDaSaida.Checked));
				grid.Columns.Add(criaColuna(i, $"PesoDeEntrada{i:0}", $"{i + 1:00}_Peso_Entrada_(Kg)", DataGridViewContentAlignment.MiddleRight, "0.00", 80, miPesoDeEntrada.Checked));
				grid.Columns.Add(criaColuna(i, $"PesoDeSaida{i:0}", $"{i + 1:00}_Peso_Saída_(Kg)", DataGridViewContentAlignment.MiddleRight, "0.00", 80, miPesoDeSaida.Checked));
				grid.Columns.Add(criaColuna(i, $"GanhoDePesoTotal{i:0}", $"{i + 1:00}_Ganho de Peso_Total_(Kg)", DataGridViewContentAlignment.MiddleRight, "0.00", 100, miGanhoDePesoTotal.Checked));
				grid.Columns.Add(criaColuna(i, $"DiasTranscorridos{i:0}", $"{i + 1:00}_Permanência_(dias)", DataGridViewContentAlignment.MiddleCenter, "#", 100, miDiasTranscorridos.Checked));
				grid.Columns.Add(criaColuna(i, $"GanhoDePesoDiario{i:0}", $"{i + 1:00}_Ganho de Peso_Diário_(Kg)", DataGridViewContentAlignment.MiddleCenter, "0.00", 100, miGanhoDePesoDiario.Checked));
			}
			DataGridFacilities.WrapColumnHeaders(grid);
			// Rebuilds the filter menu from the current columns, tagging each item with its
			// DataPropertyName so FiltroAtivado and Filtra can identify it.
			btFiltrar.DropDownItems.Clear();
			int coluna = 0;
			foreach (DataGridViewColumn column in grid.Columns)
			{
				// coluna counts only the items that were added, so the first four columns always
				// pass. After those, only the location-name columns of each group are offered as
				// filters.
				if (coluna <= 3 || column.DataPropertyName.Contains("NomeDoLocal"))
				{
					btFiltrar.DropDownItems.Add(column.HeaderText.Replace("\n", " ")).Tag = column.DataPropertyName;
					coluna++;
				}
			}
		}

		private DataGridViewTextBoxColumn criaColuna(int indice, string nomeDaColuna, string textoDoCabecalho, DataGridViewContentAlignment alignment, string format, int width, bool visible)
		{
			// A width of 0 selects AllCells auto-sizing, but Width is still max(0, 80) = 80 as a
			// starting value. Tag holds the group index, which grid_CellPainting uses to pick the
			// text colour.
			return new DataGridViewTextBoxColumn
			{
				AutoSizeMode = width == 0 ? DataGridViewAutoSizeColumnMode.AllCells : DataGridViewAutoSizeColumnMode.None,
				DataPropertyName = nomeDaColuna,
				DefaultCellStyle = new DataGridViewCellStyle
				{
					Alignment = alignment,
					Format = format
				},
				HeaderText = textoDoCabecalho,
				MinimumWidth = 80,
				Name = nomeDaColuna,
				SortMode = DataGridViewColumnSortMode.NotSortable,
				Tag = indice,
				Visible = visible,
				Width = Math.Max(width, 80)
			};
		}

		private void view_Load(object sender, EventArgs e)
		{
			AtribuiDataSources();
			AtribuiDataBindings();
			DataGridFacilities.WrapColumnHeaders(grid);
			filtroDePeriodo.CloseIcon.Visible = false;
			// Setting Checked raises CheckedChanged whenever the value actually changes, so each
			// restored true value also saves preferences and rebuilds the columns.
			miNomeDoLocal.Checked = viewModel.Preferencias.IsNomeDoLocalVisivel;
			miDataDaEntrada.Checked = viewModel.Preferencias.IsDataDaEntradaVisivel;
			miDataDaSaida.Checked = viewModel.Preferencias.IsDataDaSaidaVisivel;
			miPesoDeEntrada.Checked = viewModel.Preferencias.IsPesoDeEntradaVisivel;
			miPesoDeSaida.Checked = viewModel.Preferencias.IsPesoDeSaidaVisivel;
			miGanhoDePesoTotal.Checked = viewModel.Preferencias.IsGanhoDePesoTotalVisivel;
			miDiasTranscorridos.Checked = viewModel.Preferencias.IsDiasTranscorridosVisivel;
			miGanhoDePesoDiario.Checked = viewModel.Preferencias.IsGanhoDePesoDiarioVisivel;
		}

		private void view_Shown(object sender, EventArgs e)
		{
			// Columns are built at Shown, after the data source and the menu checks are in place.
			criaColunas();
		}

		private void view_KeyDown(object sender, KeyEventArgs e)
		{
			// These shortcuts reach the form because KeyPreview is enabled in the designer.
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Close();
					break;
				case Keys.F5:
					btAtualizar_Click(btAtualizar, null);
					break;
			}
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
				// The cursor is restored in finally even when the dialog is dismissed and the
				// method returns early.
				using var configView = new FConfiguraImpressao();
				if (configView.ShowDialog() != DialogResult.OK) return;
				showWaitCursor();
				int tipoDePapel = configView.cbPapel.SelectedIndex;
				// Orientation is chosen by comparing the combo box text with "Paisagem"; any other
				// text produces portrait.
				bool isPaisagem = configView.cbOrientacao.Text == "Paisagem";
				PdfViewer.View(FileWriter.Write(PdfBuilder.Build(tipoDePapel, grid, Text, null, Context.NomeDoAplicativo, isPaisagem)));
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

		private void btAtualizar_Click(object sender, EventArgs e)
		{
			viewModel.AtualizaView();
			// Rebuilt after refreshing because the number of location groups may change with the
			// new data.
			criaColunas();
		}

		private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Only the four fixed columns (indexes 0–3) sort; clicks on location columns are
			// ignored.
			if (e.ColumnIndex > 3) return;
			viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
		}

		private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.ColumnIndex <= 3)
			{
				e.CellStyle.ForeColor = System.Drawing.Color.Black;
			}
			else
			{
				// Alternates colours by group, so group 0 is Blue, group 1 Firebrick, group 2
				// Blue, and so on.
				int indice = (int)grid.Columns[e.ColumnIndex].Tag;
				e.CellStyle.ForeColor = indice.IsEven() ? System.Drawing.Color.Blue : System.Drawing.Color.Firebrick;
			}
			// Bolds the last row. The RowIndex >= 0 check matters on an empty grid: there RowCount
			// - 1 is -1, which would otherwise match the header row.
			if (e.RowIndex == grid.RowCount - 1 && e.RowIndex >= 0)
			{
				e.CellStyle.Font = Fontes.Bold;
			}
		}

		private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			viewModel.ConsultaMovimentoDeAnimal(DataGridFacilities.SelectedIndex(grid));
		}

		private void btFiltrar_DropDownOpening(object sender, EventArgs e)
		{
			foreach (ToolStripItem item in btFiltrar.DropDownItems)
			{
				// Items whose filter is active get the filter icon, and all others have their icon
				// cleared.
				item.Image = viewModel.FiltroAtivado(item.Tag as string) ? imageList.Images[0] : null;
			}
		}

		private void btFiltrar_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			string propriedade = e.ClickedItem.Tag as string;
			viewModel.Filtra(propriedade);
		}

		private void btAplicarFiltro_Click(object sender, EventArgs e)
		{
			viewModel.AplicaFiltro();
			// Applying a filter can change the data and so the number of groups, hence the
			// rebuild; cancelling does not rebuild.
			criaColunas();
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
				// Stopping the timer makes each debounce fire once; the search text is then handed
				// to the view model.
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
			// Restarting on every keystroke means the search runs only after 750 ms with no
			// typing.
			timer.Stop();
			timer.Start();
		}

		private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
		{
			// With Up or Down, focus moves to the grid and the key is re-sent so the selection
			// moves while typing. On an empty grid this is skipped.
			if (grid.RowCount == 0) return;
			switch (e.KeyCode)
			{
				case Keys.Up:
					grid.Focus();
					SendKeys.Send("{UP}");
					break;
				case Keys.Down:
					grid.Focus();
					SendKeys.Send("{DOWN}");
					break;
			}
			e.Handled = false;
		}

		private void btConsultarMovimentoPorAnimal_Click(object sender, EventArgs e)
		{
			viewModel.ConsultaMovimentoDeAnimal(DataGridFacilities.SelectedIndex(grid));
		}

		private void btConsultarCustosDeAnimal_Click(object sender, EventArgs e)
		{
			viewModel.ConsultaCustosDeAnimal(DataGridFacilities.SelectedIndex(grid));
		}

		private void filtroDePeriodo_TextClick(object sender, EventArgs e)
		{
			viewModel.SelecionaPeriodo();
		}

		private void miNomeDoLocal_CheckedChanged(object sender, EventArgs e)
		{
			// All eight column toggles follow the same pattern: store the choice in the
			// preferences, persist it, then rebuild the columns so the visibility takes effect.
			viewModel.Preferencias.IsNomeDoLocalVisivel = miNomeDoLocal.Checked;
			viewModel.SalvaPreferencias();
			criaColunas();
		}

		private void miDataDaEntrada_CheckedChanged(object sender, EventArgs e)
		{
			viewModel.Preferencias.IsDataDaEntradaVisivel = miDataDaEntrada.Checked;
			viewModel.SalvaPreferencias();
			criaColunas();
		}

		private void miDataDaSaida_CheckedChanged(object sender, EventArgs e)
		{
			viewModel.Preferencias.IsDataDaSaidaVisivel = miDataDaSaida.Checked;
			viewModel.SalvaPreferencias();
			criaColunas();
		}

		private void miPesoDeEntrada_CheckedChanged(object sender, EventArgs e)
		{
			viewModel.Preferencias.IsPesoDeEntradaVisivel = miPesoDeEntrada.Checked;
			viewModel.SalvaPreferencias();
			criaColunas();
		}

		private void miPesoDeSaida_CheckedChanged(object sender, EventArgs e)
		{
			viewModel.Preferencias.IsPesoDeSaidaVisivel = miPesoDeSaida.Checked;
			viewModel.SalvaPreferencias();
			criaColunas();
		}

		private void miGanhoDePesoTotal_CheckedChanged(object sender, EventArgs e)
		{
			viewModel.Preferencias.IsGanhoDePesoTotalVisivel = miGanhoDePesoTotal.Checked;
			viewModel.SalvaPreferencias();
			criaColunas();
		}

		private void miDiasTranscorridos_CheckedChanged(object sender, EventArgs e)
		{
			viewModel.Preferencias.IsDiasTranscorridosVisivel = miDiasTranscorridos.Checked;
			viewModel.SalvaPreferencias();
			criaColunas();
		}

		private void miGanhoDePesoDiario_CheckedChanged(object sender, EventArgs e)
		{
			viewModel.Preferencias.IsGanhoDePesoDiarioVisivel = miGanhoDePesoDiario.Checked;
			viewModel.SalvaPreferencias();
			criaColunas();
		}
	}
}
