/*
 * Shows a read-only grid of animal counts and consumption totals in Kg, and hands every user
 * action to ConsumosDeRacoesDaPecuariaViewModel, which is built with this form as its view. On
 * load the grid is bound to the view model's Itens, and the filter chips' text and visibility are
 * bound to view model properties. Permissions are then applied and saved column preferences
 * restored. Toolbar buttons, menus, shortcut keys and grid clicks call view model methods, mostly
 * with the selected row indexes. Search text reaches the view model only after a pause in typing.
 */
using DataTransfer.DTO;
using ExcelUtility;
using Facilities.classes;
using GRBase.components;
using GRBase.generico;
using GRBase.selecao;
using RenleLia.Interfaces;
using RenleLia.ViewModels;
using PdfUtility;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenleLia.Views
{
    public class ConsumosDeRacoesDaPecuariaView : GenericFormChild, IConsumosDeRacoesDaPecuariaView
    {
        /// <summary>
        /// Created once in the constructor and shared by every handler; all list state and actions
        /// live there.
        /// </summary>
        private readonly ConsumosDeRacoesDaPecuariaViewModel viewModel;

        /// <summary>
        /// Owns the non-control components built with it (imageList, bindingSource, toolTip, timer,
        /// mnFiltros), so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStrip tsDireitaSuperior;
        private ToolStripButton btAtualizar;
        private DataGridView grid;
        private BindingSource bindingSource;
        private TextBox tbLocalizar;
        public ImageList imageList;
        private TableLayoutPanel layoutPanel;
        private ToolTip toolTip;
        private FlowLayoutPanel panelBotoesDoFiltro;
        private Button btAplicarFiltro;
        private Button btCancelarFiltro;
        /// <summary>
        /// Debounces the search box: InitializeComponent sets a 700 ms interval, and each text
        /// change restarts it.
        /// </summary>
        private Timer timer;
        private ContextMenuStrip mnFiltros;
        private ToolStripMenuItem miLocaisDePecuaria;
        private ToolStripMenuItem miDataDeReferencia;
        private FlowLayoutPanel panelFiltros;
        private Button btAdicionarFiltro;
        /// <summary>
        /// Filter chips whose Text and Visible are bound to the view model in AtribuiDataBindings.
        /// </summary>
        private FilterButton filtroDeLocaisDePecuaria;
        private FilterButton filtroDeDataDeReferencia;
        private ToolStripButton btIncluir;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btAlterar;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripDropDownButton btExportar;
        private ToolStripMenuItem mnExportarParaExcel;
        private ToolStripMenuItem mnExportarParaPdf;
        private ToolStripDropDownButton btMaisAcoes;
        private ToolStripMenuItem mnConsultarLancamentoContabil;
        private ToolStripMenuItem mnConsultar;
        private ToolStripMenuItem mnExcluir;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mnSelecionarColunas;
        private ToolStripMenuItem mnConsultarLog;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem miProdutos;
        private FilterButton filtroDeProduto;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn DataDeReferencia;
        private DataGridViewTextBoxColumn NomeDoLocalDePecuaria;
        private DataGridViewTextBoxColumn NumeroDoLote;
        private DataGridViewTextBoxColumn NumeroDeBezerros;
        private DataGridViewTextBoxColumn NumeroDeBezerras;
        private DataGridViewTextBoxColumn NumeroDeNovilhos;
        private DataGridViewTextBoxColumn NumeroDeNovilhas;
        private DataGridViewTextBoxColumn NumeroDeBois;
        private DataGridViewTextBoxColumn NumeroDeVacas;
        private DataGridViewTextBoxColumn NumeroDeTouros;
        private DataGridViewTextBoxColumn NumeroTotalDeAnimais;
        private DataGridViewTextBoxColumn ConsumoTotalBezerros;
        private DataGridViewTextBoxColumn ConsumoTotalBezerras;
        private DataGridViewTextBoxColumn ConsumoTotalNovilhos;
        private DataGridViewTextBoxColumn ConsumoTotalNovilhas;
        private DataGridViewTextBoxColumn ConsumoTotalBois;
        private DataGridViewTextBoxColumn ConsumoTotalVacas;
        private DataGridViewTextBoxColumn ConsumoTotalTouros;
        private DataGridViewTextBoxColumn ConsumoTotal;

        public ConsumosDeRacoesDaPecuariaView() : base()
        {
            this.InitializeComponent();
            // InitializeComponent must run first so the controls exist before the view model
            // receives this form.
            this.viewModel = new ConsumosDeRacoesDaPecuariaViewModel(this);
        }

        public override void AtribuiDataSources()
        {
            // Replaces the design-time bindingSource, typed to ItemVM, with the view model's live
            // list.
            this.grid.DataSource = this.viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            // Each chip's inner Text control shows the view model's current description of that
            // filter.
            this.filtroDeLocaisDePecuaria.Text.DataBindings.Add("Text", this.viewModel, "NomesDosLocaisDePecuaria");
            this.filtroDeDataDeReferencia.Text.DataBindings.Add("Text", this.viewModel, "PeriodoDeReferencia");
            this.filtroDeProduto.Text.DataBindings.Add("Text", this.viewModel, "NomesDosProdutos");

            // Visible is bound here, so the view model shows or hides the chips and the
            // Ok/Cancelar pair by changing these flags.
            this.panelBotoesDoFiltro.DataBindings.Add("Visible", this.viewModel, "IsBotoesDoFiltroVisiveis");
            this.filtroDeLocaisDePecuaria.DataBindings.Add("Visible", this.viewModel, "IsFiltrarLocaisDePecuaria");
            this.filtroDeDataDeReferencia.DataBindings.Add("Visible", this.viewModel, "IsFiltrarDataDeReferencia");
            this.filtroDeProduto.DataBindings.Add("Visible", this.viewModel, "IsFiltrarProduto");
        }

        public override void AtribuiPermissoes()
        {
            // Read once per load; only these three actions are gated here.
            this.btIncluir.Enabled = this.viewModel.IsInclusaoPermitida;
            this.btAlterar.Enabled = this.viewModel.IsAlteracaoPermitida;
            this.mnExcluir.Enabled = this.viewModel.IsExclusaoPermitida;
        }

        /// <summary>
        /// Shows the single-record dialog modally and disposes it afterwards; returns true only
        /// when it closes with OK, so Cancel or closing the window yields false.
        /// </summary>
        public bool EditaConsumo(ConsumoDeRacoesDaPecuariaDTO consumo, bool isModoConsulta)
        {
            using Form view = new ConsumoDeRacoesDaPecuariaView(consumo, isModoConsulta);
            DialogResult result = view.ShowDialog();
            return (result == DialogResult.OK);
        }

        private void view_Load(object sender, EventArgs e)
        {
            // Sources come before bindings, and bindings before permissions; preferences are
            // applied last so they act on the columns already configured.
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
            this.AtribuiPermissoes();

            DataGridFacilities.WrapColumnHeaders(this.grid);
            // Keyed by the type name, the same key mnSelecionarColunas_Click passes to
            // FSelecionaColunas, so choices made there are restored here on the next load.
            PreferenciasDeColunasCache.AplicaPreferencias(this.GetType().Name, this.grid.Columns);
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this sees keys before the focused control; any Ctrl, Shift or
            // Alt combination is ignored, e.g. Shift+Delete does nothing here.
            if (e.Modifiers != Keys.None) { return; }
            switch (e.KeyCode)
            {
                // Handlers are called directly with null args; none of them reads its EventArgs.
                case Keys.Insert: btIncluir_Click(this.btIncluir, null); break;
                case Keys.F2: btAlterar_Click(this.btAlterar, null); break;
                case Keys.Delete: mnExcluir_Click(this.mnExcluir, null); break;
                case Keys.F5: btAtualizar_Click(this.btAtualizar, null); break;
                case Keys.Escape: this.Close(); break;
            }
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Bolds only the grid's last row: with RowCount 5 only row 4 is bold. The header row
            // has index -1, and with zero rows RowCount - 1 is also -1, so the >= 0 test keeps the
            // header from being bolded.
            if (e.RowIndex == grid.RowCount - 1 && e.RowIndex >= 0)
            {
                e.CellStyle.Font = Fontes.Bold;
            }
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Columns are NotSortable or Programmatic, so the grid never sorts itself; ordering is
            // done by the view model using the column's bound property name.
            this.viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void grid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.viewModel.Altera(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            this.viewModel.Atualiza();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // With no rows there is nothing to move to, so arrows stay in the text box.
            if (this.grid.RowCount == 0) { return; }
            switch (e.KeyCode)
            {
                // Moves focus to the grid and replays the key there, so Up and Down move the grid
                // selection while typing in the search box.
                case Keys.Up: this.grid.Focus(); SendKeys.Send("{UP}"); break;
                case Keys.Down: this.grid.Focus(); SendKeys.Send("{DOWN}"); break;
            }
            // Leaves the key unhandled so normal processing continues.
            e.Handled = false;
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Restarting the timer pushes the tick back: typing three letters 200 ms apart fires a
            // single tick 700 ms after the last one.
            this.timer.Stop();
            this.timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopped first so each pause produces exactly one search.
                this.timer.Stop();
                this.showWaitCursor();
                // Assigning the property is the whole search request; any exception it raises is
                // shown to the user instead of escaping the timer.
                this.viewModel.TextoParaBusca = this.tbLocalizar.Text;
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

        private void btAplicarFiltro_Click(object sender, EventArgs e)
        {
            this.viewModel.AplicaFiltro();
        }

        private void btCancelarFiltro_Click(object sender, EventArgs e)
        {
            this.viewModel.CancelaFiltro();
        }

        private void btAdicionarFiltro_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // (0, Height) in button coordinates is its bottom-left corner; with a 22 px button
            // that is (0, 22), converted to screen so the menu opens just below the button.
            Point menuPosition = new Point(0, button.Height);
            menuPosition = button.PointToScreen(menuPosition);
            this.mnFiltros.Show(menuPosition);
        }

        private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // o menu do Mono fica aberto sob o diálogo que o item abre e depois dele
            this.mnFiltros.Close();
            // Each menu item opens the same selector as clicking the matching chip's text.
            if (e.ClickedItem == this.miLocaisDePecuaria) { this.viewModel.SelecionaLocaisDaPecuaria(); }
            else if (e.ClickedItem == this.miProdutos) { this.viewModel.SelecionaProdutos(); }
            else if (e.ClickedItem == this.miDataDeReferencia) { this.viewModel.SelecionaPeriodoDeReferencia(); }
        }

        private void filtroDeLocaisDePecuaria_TextClick(object sender, EventArgs e)
        {
            this.viewModel.SelecionaLocaisDaPecuaria();
        }

        private void filtroDeDataDeReferencia_TextClick(object sender, EventArgs e)
        {
            this.viewModel.SelecionaPeriodoDeReferencia();
        }

        private void filtroDeLocaisDePecuaria_CloseIconClick(object sender, EventArgs e)
        {
            // Only clears the flag; the Visible binding ties the chip to it.
            this.viewModel.IsFiltrarLocaisDePecuaria = false;
        }

        private void filtroDeDataDeReferencia_CloseIconClick(object sender, EventArgs e)
        {
            this.viewModel.IsFiltrarDataDeReferencia = false;
        }

        private void filtroDeProduto_TextClick(object sender, EventArgs e)
        {
            this.viewModel.SelecionaProdutos();
        }

        private void filtroDeProduto_CloseIconClick(object sender, EventArgs e)
        {
            this.viewModel.IsFiltrarProduto = false;
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            this.viewModel.Inclui();
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            // Double-clicking the grid makes the same call.
            this.viewModel.Altera(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                this.showWaitCursor();
                // Exports the grid as currently shown, under the application name and this form's
                // title.
                XlsViewer.View(this.grid, Presentation.Infra.Context.Context.NomeDoAplicativo, this.Text);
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
                using FConfiguraImpressao frmConfigImpressao = new FConfiguraImpressao();
                // Cancelling the print settings exits before any work is done; the finally block
                // still resets the cursor.
                if (frmConfigImpressao.ShowDialog() != DialogResult.OK) { return; }

                this.showWaitCursor();

                // The paper combo's index is passed to PdfBuilder as the paper type.
                int tipoDePapel = frmConfigImpressao.cbPapel.SelectedIndex;
                // Landscape only when the orientation combo's text is exactly "Paisagem"; any
                // other text gives portrait.
                bool isLandscape = frmConfigImpressao.cbOrientacao.Text == "Paisagem";

                this.showWaitCursor();
                // Builds the PDF from the grid, writes it through FileWriter and opens the result
                // in PdfViewer.
                PdfViewer.View(FileWriter.Write(PdfBuilder.Build(tipoDePapel, this.grid, this.Text, null, Presentation.Infra.Context.Context.NomeDoAplicativo, isLandscape)));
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

        private void mnExcluir_Click(object sender, EventArgs e)
        {
            // Deletion goes through the view model, which receives the selected row indexes like
            // the other row actions.
            this.viewModel.Exclui(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void mnConsultar_Click(object sender, EventArgs e)
        {
            this.viewModel.Consulta(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void mnConsultarLog_Click(object sender, EventArgs e)
        {
            this.viewModel.ConsultaLog(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void mnConsultarLancamentoContabil_Click(object sender, EventArgs e)
        {
            this.viewModel.ConsultaLancamentoContabil(DataGridFacilities.SelectedIndexes(this.grid));
        }

        private void mnSelecionarColunas_Click(object sender, EventArgs e)
        {
            using FSelecionaColunas frmSelecionaColunas = new FSelecionaColunas(this.GetType().Name, this.grid.Columns);
            // The dialog saves preferences under this form's type name; the grid is repainted only
            // when it is confirmed.
            if (frmSelecionaColunas.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            this.grid.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components held by the container; child controls are disposed by the
            // base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, wires all event handlers above, and defines the grid's 20 columns.
        /// Each column is bound to an ItemVM property by DataPropertyName, and AutoGenerateColumns
        /// is off, so only these columns appear.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsumosDeRacoesDaPecuariaView));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            this.imageList = new ImageList(this.components);
            this.tbLocalizar = new TextBox();
            this.grid = new DataGridView();
            this.bindingSource = new BindingSource(this.components);
            this.tsDireitaSuperior = new ToolStrip();
            this.btIncluir = new ToolStripButton();
            this.btAlterar = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btAtualizar = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.btExportar = new ToolStripDropDownButton();
            this.mnExportarParaExcel = new ToolStripMenuItem();
            this.mnExportarParaPdf = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btMaisAcoes = new ToolStripDropDownButton();
            this.mnConsultar = new ToolStripMenuItem();
            this.mnExcluir = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripSeparator();
            this.mnConsultarLancamentoContabil = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.mnSelecionarColunas = new ToolStripMenuItem();
            this.mnConsultarLog = new ToolStripMenuItem();
            this.layoutPanel = new TableLayoutPanel();
            this.panelFiltros = new FlowLayoutPanel();
            this.filtroDeLocaisDePecuaria = new FilterButton();
            this.filtroDeDataDeReferencia = new FilterButton();
            this.filtroDeProduto = new FilterButton();
            this.btAdicionarFiltro = new Button();
            this.panelBotoesDoFiltro = new FlowLayoutPanel();
            this.btAplicarFiltro = new Button();
            this.btCancelarFiltro = new Button();
            this.toolTip = new ToolTip(this.components);
            this.timer = new Timer(this.components);
            this.mnFiltros = new ContextMenuStrip(this.components);
            this.miLocaisDePecuaria = new ToolStripMenuItem();
            this.miDataDeReferencia = new ToolStripMenuItem();
            this.miProdutos = new ToolStripMenuItem();
            this.Id = new DataGridViewTextBoxColumn();
            this.DataDeReferencia = new DataGridViewTextBoxColumn();
            this.NomeDoLocalDePecuaria = new DataGridViewTextBoxColumn();
            this.NumeroDoLote = new DataGridViewTextBoxColumn();
            this.NumeroDeBezerros = new DataGridViewTextBoxColumn();
            this.NumeroDeBezerras = new DataGridViewTextBoxColumn();
            this.NumeroDeNovilhos = new DataGridViewTextBoxColumn();
            this.NumeroDeNovilhas = new DataGridViewTextBoxColumn();
            this.NumeroDeBois = new DataGridViewTextBoxColumn();
            this.NumeroDeVacas = new DataGridViewTextBoxColumn();
            this.NumeroDeTouros = new DataGridViewTextBoxColumn();
            this.NumeroTotalDeAnimais = new DataGridViewTextBoxColumn();
            this.ConsumoTotalBezerros = new DataGridViewTextBoxColumn();
            this.ConsumoTotalBezerras = new DataGridViewTextBoxColumn();
            this.ConsumoTotalNovilhos = new DataGridViewTextBoxColumn();
            this.ConsumoTotalNovilhas = new DataGridViewTextBoxColumn();
            this.ConsumoTotalBois = new DataGridViewTextBoxColumn();
            this.ConsumoTotalVacas = new DataGridViewTextBoxColumn();
            this.ConsumoTotalTouros = new DataGridViewTextBoxColumn();
            this.ConsumoTotal = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.tsDireitaSuperior.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.panelBotoesDoFiltro.SuspendLayout();
            this.mnFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = Color.Transparent;
            // 
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.tbLocalizar.Location = new Point(1015, 15);
            this.tbLocalizar.Margin = new Padding(3, 3, 0, 3);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new Size(261, 21);
            this.tbLocalizar.TabIndex = 1;
            this.tbLocalizar.TabStop = false;
            this.tbLocalizar.TextChanged += new EventHandler(this.tbLocalizar_TextChanged);
            this.tbLocalizar.KeyDown += new KeyEventHandler(this.tbLocalizar_KeyDown);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = Color.White;
            this.grid.BorderStyle = BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeight = 48;
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new DataGridViewColumn[] {
            this.Id,
            this.DataDeReferencia,
            this.NomeDoLocalDePecuaria,
            this.NumeroDoLote,
            this.NumeroDeBezerros,
            this.NumeroDeBezerras,
            this.NumeroDeNovilhos,
            this.NumeroDeNovilhas,
            this.NumeroDeBois,
            this.NumeroDeVacas,
            this.NumeroDeTouros,
            this.NumeroTotalDeAnimais,
            this.ConsumoTotalBezerros,
            this.ConsumoTotalBezerras,
            this.ConsumoTotalNovilhos,
            this.ConsumoTotalNovilhas,
            this.ConsumoTotalBois,
            this.ConsumoTotalVacas,
            this.ConsumoTotalTouros,
            this.ConsumoTotal});
            this.grid.Cursor = Cursors.Default;
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.GridColor = SystemColors.ControlLight;
            this.grid.Location = new Point(3, 40);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.RowTemplate.Resizable = DataGridViewTriState.False;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellErrors = false;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.ShowRowErrors = false;
            this.grid.Size = new Size(1276, 430);
            this.grid.TabIndex = 1;
            this.grid.CellPainting += new DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            this.grid.MouseDoubleClick += new MouseEventHandler(this.grid_MouseDoubleClick);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ConsumosDeRacoesDaPecuariaViewModel.ItemVM);
            // 
            // tsDireitaSuperior
            // 
            this.tsDireitaSuperior.AutoSize = false;
            this.tsDireitaSuperior.BackColor = Color.LightSteelBlue;
            this.tsDireitaSuperior.GripStyle = ToolStripGripStyle.Hidden;
            this.tsDireitaSuperior.ImageScalingSize = new Size(20, 20);
            this.tsDireitaSuperior.Items.AddRange(new ToolStripItem[] {
            this.btIncluir,
            this.btAlterar,
            this.toolStripSeparator1,
            this.btAtualizar,
            this.toolStripSeparator3,
            this.btExportar,
            this.toolStripSeparator2,
            this.btMaisAcoes});
            this.tsDireitaSuperior.Location = new Point(0, 0);
            this.tsDireitaSuperior.MinimumSize = new Size(0, 50);
            this.tsDireitaSuperior.Name = "tsDireitaSuperior";
            this.tsDireitaSuperior.Padding = new Padding(4);
            this.tsDireitaSuperior.RenderMode = ToolStripRenderMode.System;
            this.tsDireitaSuperior.Size = new Size(1282, 50);
            this.tsDireitaSuperior.TabIndex = 0;
            // 
            // btIncluir
            // 
            this.btIncluir.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btIncluir.Image = RenleLia.Properties.Resources.page_white_add;
            this.btIncluir.ImageScaling = ToolStripItemImageScaling.None;
            this.btIncluir.ImageTransparentColor = Color.Magenta;
            this.btIncluir.Margin = new Padding(0, 1, 4, 0);
            this.btIncluir.Name = "btIncluir";
            this.btIncluir.Size = new Size(43, 41);
            this.btIncluir.Text = "Incluir";
            this.btIncluir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btIncluir.ToolTipText = "Incluir (Ins)";
            this.btIncluir.Click += new EventHandler(this.btIncluir_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btAlterar.Image = RenleLia.Properties.Resources.page_white_edit;
            this.btAlterar.ImageScaling = ToolStripItemImageScaling.None;
            this.btAlterar.ImageTransparentColor = Color.Magenta;
            this.btAlterar.Margin = new Padding(0, 1, 4, 0);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new Size(45, 41);
            this.btAlterar.Text = "Alterar";
            this.btAlterar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btAlterar.ToolTipText = "Alterar (F2)";
            this.btAlterar.Click += new EventHandler(this.btAlterar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new Padding(0, 1, 4, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 41);
            // 
            // btAtualizar
            // 
            this.btAtualizar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btAtualizar.Image = ((Image)(resources.GetObject("btAtualizar.Image")));
            this.btAtualizar.ImageScaling = ToolStripItemImageScaling.None;
            this.btAtualizar.ImageTransparentColor = Color.Magenta;
            this.btAtualizar.Margin = new Padding(0, 1, 4, 0);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new Size(56, 41);
            this.btAtualizar.Text = "Atualizar";
            this.btAtualizar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btAtualizar.ToolTipText = "Atualizar (F5)";
            this.btAtualizar.Click += new EventHandler(this.btAtualizar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new Padding(0, 1, 4, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 41);
            // 
            // btExportar
            // 
            this.btExportar.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnExportarParaExcel,
            this.mnExportarParaPdf});
            this.btExportar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btExportar.Image = RenleLia.Properties.Resources.baseline_get_app_black_18dp1;
            this.btExportar.ImageScaling = ToolStripItemImageScaling.None;
            this.btExportar.ImageTransparentColor = Color.Magenta;
            this.btExportar.Margin = new Padding(0, 1, 4, 0);
            this.btExportar.Name = "btExportar";
            this.btExportar.Size = new Size(63, 41);
            this.btExportar.Text = "Exportar";
            this.btExportar.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // mnExportarParaExcel
            // 
            this.mnExportarParaExcel.Image = RenleLia.Properties.Resources.excel;
            this.mnExportarParaExcel.ImageScaling = ToolStripItemImageScaling.None;
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.ShortcutKeys = Keys.F6;
            this.mnExportarParaExcel.Size = new Size(118, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = RenleLia.Properties.Resources.page_white_acrobat;
            this.mnExportarParaPdf.ImageScaling = ToolStripItemImageScaling.None;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = Keys.F7;
            this.mnExportarParaPdf.Size = new Size(118, 22);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new EventHandler(this.mnExportarParaPdf_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new Padding(0, 1, 4, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 41);
            // 
            // btMaisAcoes
            // 
            this.btMaisAcoes.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnConsultar,
            this.mnExcluir,
            this.toolStripMenuItem3,
            this.mnConsultarLancamentoContabil,
            this.toolStripMenuItem1,
            this.mnSelecionarColunas,
            this.mnConsultarLog});
            this.btMaisAcoes.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btMaisAcoes.Image = RenleLia.Properties.Resources.baseline_menu_black_18dp;
            this.btMaisAcoes.ImageScaling = ToolStripItemImageScaling.None;
            this.btMaisAcoes.ImageTransparentColor = Color.Magenta;
            this.btMaisAcoes.Margin = new Padding(0, 1, 4, 0);
            this.btMaisAcoes.Name = "btMaisAcoes";
            this.btMaisAcoes.Size = new Size(77, 41);
            this.btMaisAcoes.Text = "Mais Ações";
            this.btMaisAcoes.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // mnConsultar
            // 
            this.mnConsultar.Image = RenleLia.Properties.Resources.page_white_find;
            this.mnConsultar.ImageScaling = ToolStripItemImageScaling.None;
            this.mnConsultar.Name = "mnConsultar";
            this.mnConsultar.Size = new Size(241, 22);
            this.mnConsultar.Text = "Consultar...";
            this.mnConsultar.Click += new EventHandler(this.mnConsultar_Click);
            // 
            // mnExcluir
            // 
            this.mnExcluir.Image = RenleLia.Properties.Resources.page_white_delete;
            this.mnExcluir.ImageScaling = ToolStripItemImageScaling.None;
            this.mnExcluir.Name = "mnExcluir";
            this.mnExcluir.Size = new Size(241, 22);
            this.mnExcluir.Text = "Excluir";
            this.mnExcluir.Click += new EventHandler(this.mnExcluir_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(238, 6);
            // 
            // mnConsultarLancamentoContabil
            // 
            this.mnConsultarLancamentoContabil.Image = RenleLia.Properties.Resources.application_form_magnify;
            this.mnConsultarLancamentoContabil.ImageScaling = ToolStripItemImageScaling.None;
            this.mnConsultarLancamentoContabil.Name = "mnConsultarLancamentoContabil";
            this.mnConsultarLancamentoContabil.Size = new Size(241, 22);
            this.mnConsultarLancamentoContabil.Text = "Consultar lançamento contábil...";
            this.mnConsultarLancamentoContabil.Click += new EventHandler(this.mnConsultarLancamentoContabil_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(238, 6);
            // 
            // mnSelecionarColunas
            // 
            this.mnSelecionarColunas.Image = RenleLia.Properties.Resources.text_columns;
            this.mnSelecionarColunas.ImageScaling = ToolStripItemImageScaling.None;
            this.mnSelecionarColunas.Name = "mnSelecionarColunas";
            this.mnSelecionarColunas.Size = new Size(241, 22);
            this.mnSelecionarColunas.Text = "Selecionar colunas...";
            this.mnSelecionarColunas.Click += new EventHandler(this.mnSelecionarColunas_Click);
            // 
            // mnConsultarLog
            // 
            this.mnConsultarLog.Image = RenleLia.Properties.Resources.script;
            this.mnConsultarLog.ImageScaling = ToolStripItemImageScaling.None;
            this.mnConsultarLog.Name = "mnConsultarLog";
            this.mnConsultarLog.Size = new Size(241, 22);
            this.mnConsultarLog.Text = "Consultar log...";
            this.mnConsultarLog.Click += new EventHandler(this.mnConsultarLog_Click);
            // 
            // layoutPanel
            // 
            this.layoutPanel.AutoSize = true;
            this.layoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.layoutPanel.ColumnCount = 1;
            this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.layoutPanel.Controls.Add(this.grid, 0, 1);
            this.layoutPanel.Controls.Add(this.panelFiltros, 0, 0);
            this.layoutPanel.Dock = DockStyle.Fill;
            this.layoutPanel.Location = new Point(0, 50);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.RowCount = 2;
            this.layoutPanel.RowStyles.Add(new RowStyle());
            this.layoutPanel.RowStyles.Add(new RowStyle());
            this.layoutPanel.Size = new Size(1282, 473);
            this.layoutPanel.TabIndex = 9;
            // 
            // panelFiltros
            // 
            this.panelFiltros.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panelFiltros.AutoSize = true;
            this.panelFiltros.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelFiltros.Controls.Add(this.filtroDeLocaisDePecuaria);
            this.panelFiltros.Controls.Add(this.filtroDeDataDeReferencia);
            this.panelFiltros.Controls.Add(this.filtroDeProduto);
            this.panelFiltros.Controls.Add(this.btAdicionarFiltro);
            this.panelFiltros.Controls.Add(this.panelBotoesDoFiltro);
            this.panelFiltros.Location = new Point(0, 0);
            this.panelFiltros.Margin = new Padding(0);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Padding = new Padding(4, 3, 4, 3);
            this.panelFiltros.Size = new Size(1282, 37);
            this.panelFiltros.TabIndex = 6;
            // 
            // filtroDeLocaisDePecuaria
            // 
            this.filtroDeLocaisDePecuaria.Anchor = AnchorStyles.Left;
            this.filtroDeLocaisDePecuaria.AutoSize = true;
            this.filtroDeLocaisDePecuaria.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.filtroDeLocaisDePecuaria.Location = new Point(4, 3);
            this.filtroDeLocaisDePecuaria.Margin = new Padding(0);
            this.filtroDeLocaisDePecuaria.Name = "filtroDeLocaisDePecuaria";
            this.filtroDeLocaisDePecuaria.Size = new Size(73, 30);
            this.filtroDeLocaisDePecuaria.TabIndex = 9;
            this.filtroDeLocaisDePecuaria.TextClick += new FilterButton.TextClickHandler(this.filtroDeLocaisDePecuaria_TextClick);
            this.filtroDeLocaisDePecuaria.CloseIconClick += new FilterButton.CloseIconClickHandler(this.filtroDeLocaisDePecuaria_CloseIconClick);
            // 
            // filtroDeDataDeReferencia
            // 
            this.filtroDeDataDeReferencia.Anchor = AnchorStyles.Left;
            this.filtroDeDataDeReferencia.AutoSize = true;
            this.filtroDeDataDeReferencia.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.filtroDeDataDeReferencia.Location = new Point(77, 3);
            this.filtroDeDataDeReferencia.Margin = new Padding(0);
            this.filtroDeDataDeReferencia.Name = "filtroDeDataDeReferencia";
            this.filtroDeDataDeReferencia.Size = new Size(73, 30);
            this.filtroDeDataDeReferencia.TabIndex = 11;
            this.filtroDeDataDeReferencia.TextClick += new FilterButton.TextClickHandler(this.filtroDeDataDeReferencia_TextClick);
            this.filtroDeDataDeReferencia.CloseIconClick += new FilterButton.CloseIconClickHandler(this.filtroDeDataDeReferencia_CloseIconClick);
            // 
            // filtroDeProduto
            // 
            this.filtroDeProduto.Anchor = AnchorStyles.Left;
            this.filtroDeProduto.AutoSize = true;
            this.filtroDeProduto.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.filtroDeProduto.Location = new Point(150, 3);
            this.filtroDeProduto.Margin = new Padding(0);
            this.filtroDeProduto.Name = "filtroDeProduto";
            this.filtroDeProduto.Size = new Size(73, 30);
            this.filtroDeProduto.TabIndex = 12;
            this.filtroDeProduto.TextClick += new FilterButton.TextClickHandler(this.filtroDeProduto_TextClick);
            this.filtroDeProduto.CloseIconClick += new FilterButton.CloseIconClickHandler(this.filtroDeProduto_CloseIconClick);
            // 
            // btAdicionarFiltro
            // 
            this.btAdicionarFiltro.Anchor = AnchorStyles.Left;
            this.btAdicionarFiltro.AutoSize = true;
            this.btAdicionarFiltro.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btAdicionarFiltro.FlatAppearance.BorderSize = 0;
            this.btAdicionarFiltro.FlatStyle = FlatStyle.Flat;
            this.btAdicionarFiltro.Image = RenleLia.Properties.Resources.filter;
            this.btAdicionarFiltro.Location = new Point(226, 7);
            this.btAdicionarFiltro.Name = "btAdicionarFiltro";
            this.btAdicionarFiltro.Size = new Size(22, 22);
            this.btAdicionarFiltro.TabIndex = 1;
            this.toolTip.SetToolTip(this.btAdicionarFiltro, "Adicionar filtro");
            this.btAdicionarFiltro.UseVisualStyleBackColor = true;
            this.btAdicionarFiltro.Click += new EventHandler(this.btAdicionarFiltro_Click);
            // 
            // panelBotoesDoFiltro
            // 
            this.panelBotoesDoFiltro.Anchor = AnchorStyles.Left;
            this.panelBotoesDoFiltro.AutoSize = true;
            this.panelBotoesDoFiltro.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelBotoesDoFiltro.Controls.Add(this.btAplicarFiltro);
            this.panelBotoesDoFiltro.Controls.Add(this.btCancelarFiltro);
            this.panelBotoesDoFiltro.Location = new Point(251, 3);
            this.panelBotoesDoFiltro.Margin = new Padding(0);
            this.panelBotoesDoFiltro.Name = "panelBotoesDoFiltro";
            this.panelBotoesDoFiltro.Size = new Size(101, 31);
            this.panelBotoesDoFiltro.TabIndex = 4;
            this.panelBotoesDoFiltro.WrapContents = false;
            // 
            // btAplicarFiltro
            // 
            this.btAplicarFiltro.AutoSize = true;
            this.btAplicarFiltro.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btAplicarFiltro.BackColor = SystemColors.MenuHighlight;
            this.btAplicarFiltro.FlatStyle = FlatStyle.Flat;
            this.btAplicarFiltro.ForeColor = Color.White;
            this.btAplicarFiltro.Location = new Point(3, 3);
            this.btAplicarFiltro.Margin = new Padding(3, 3, 1, 3);
            this.btAplicarFiltro.Name = "btAplicarFiltro";
            this.btAplicarFiltro.Size = new Size(32, 25);
            this.btAplicarFiltro.TabIndex = 0;
            this.btAplicarFiltro.Text = "Ok";
            this.btAplicarFiltro.UseVisualStyleBackColor = false;
            this.btAplicarFiltro.Click += new EventHandler(this.btAplicarFiltro_Click);
            // 
            // btCancelarFiltro
            // 
            this.btCancelarFiltro.AutoSize = true;
            this.btCancelarFiltro.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btCancelarFiltro.BackColor = SystemColors.MenuHighlight;
            this.btCancelarFiltro.FlatStyle = FlatStyle.Flat;
            this.btCancelarFiltro.ForeColor = Color.White;
            this.btCancelarFiltro.Location = new Point(37, 3);
            this.btCancelarFiltro.Margin = new Padding(1, 3, 3, 3);
            this.btCancelarFiltro.Name = "btCancelarFiltro";
            this.btCancelarFiltro.Size = new Size(61, 25);
            this.btCancelarFiltro.TabIndex = 1;
            this.btCancelarFiltro.Text = "Cancelar";
            this.btCancelarFiltro.UseVisualStyleBackColor = false;
            this.btCancelarFiltro.Click += new EventHandler(this.btCancelarFiltro_Click);
            // 
            // timer
            // 
            this.timer.Interval = 700;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // mnFiltros
            // 
            this.mnFiltros.ImageScalingSize = new Size(20, 20);
            this.mnFiltros.Items.AddRange(new ToolStripItem[] {
            this.miLocaisDePecuaria,
            this.miDataDeReferencia,
            this.miProdutos});
            this.mnFiltros.Name = "mnAcoes";
            this.mnFiltros.Size = new Size(172, 70);
            this.mnFiltros.ItemClicked += new ToolStripItemClickedEventHandler(this.mnFiltros_ItemClicked);
            // 
            // miLocaisDePecuaria
            // 
            this.miLocaisDePecuaria.Name = "miLocaisDePecuaria";
            this.miLocaisDePecuaria.Size = new Size(171, 22);
            this.miLocaisDePecuaria.Text = "Locais de pecuária";
            // 
            // miDataDeReferencia
            // 
            this.miDataDeReferencia.Name = "miDataDeReferencia";
            this.miDataDeReferencia.Size = new Size(171, 22);
            this.miDataDeReferencia.Text = "Data de referência";
            // 
            // miProdutos
            // 
            this.miProdutos.Name = "miProdutos";
            this.miProdutos.Size = new Size(171, 22);
            this.miProdutos.Text = "Produtos";
            // 
            // Id
            // 
            this.Id.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Id.DataPropertyName = "Id";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "#";
            this.Id.DefaultCellStyle = dataGridViewCellStyle3;
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Id.Width = 70;
            // 
            // DataDeReferencia
            // 
            this.DataDeReferencia.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.DataDeReferencia.DataPropertyName = "DataDeReferencia";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "dd/MM/yyyy";
            this.DataDeReferencia.DefaultCellStyle = dataGridViewCellStyle4;
            this.DataDeReferencia.HeaderText = "Data";
            this.DataDeReferencia.Name = "DataDeReferencia";
            this.DataDeReferencia.ReadOnly = true;
            this.DataDeReferencia.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DataDeReferencia.Width = 70;
            // 
            // NomeDoLocalDePecuaria
            // 
            this.NomeDoLocalDePecuaria.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoLocalDePecuaria.DataPropertyName = "NomeDoLocalDePecuaria";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoLocalDePecuaria.DefaultCellStyle = dataGridViewCellStyle5;
            this.NomeDoLocalDePecuaria.HeaderText = "Local de Pecuária";
            this.NomeDoLocalDePecuaria.Name = "NomeDoLocalDePecuaria";
            this.NomeDoLocalDePecuaria.ReadOnly = true;
            this.NomeDoLocalDePecuaria.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.NomeDoLocalDePecuaria.Width = 87;
            // 
            // NumeroDoLote
            // 
            this.NumeroDoLote.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.NumeroDoLote.DataPropertyName = "NumeroDoLote";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.NumeroDoLote.DefaultCellStyle = dataGridViewCellStyle6;
            this.NumeroDoLote.HeaderText = "Lote";
            this.NumeroDoLote.Name = "NumeroDoLote";
            this.NumeroDoLote.ReadOnly = true;
            this.NumeroDoLote.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.NumeroDoLote.Width = 34;
            // 
            // NumeroDeBezerros
            // 
            this.NumeroDeBezerros.DataPropertyName = "NumeroDeBezerros";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "#";
            this.NumeroDeBezerros.DefaultCellStyle = dataGridViewCellStyle7;
            this.NumeroDeBezerros.HeaderText = "Número_Bezerros";
            this.NumeroDeBezerros.Name = "NumeroDeBezerros";
            this.NumeroDeBezerros.ReadOnly = true;
            this.NumeroDeBezerros.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.NumeroDeBezerros.Width = 80;
            // 
            // NumeroDeBezerras
            // 
            this.NumeroDeBezerras.DataPropertyName = "NumeroDeBezerras";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "#";
            this.NumeroDeBezerras.DefaultCellStyle = dataGridViewCellStyle8;
            this.NumeroDeBezerras.HeaderText = "Número_Bezerras";
            this.NumeroDeBezerras.Name = "NumeroDeBezerras";
            this.NumeroDeBezerras.ReadOnly = true;
            this.NumeroDeBezerras.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.NumeroDeBezerras.Width = 80;
            // 
            // NumeroDeNovilhos
            // 
            this.NumeroDeNovilhos.DataPropertyName = "NumeroDeNovilhos";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "#";
            this.NumeroDeNovilhos.DefaultCellStyle = dataGridViewCellStyle9;
            this.NumeroDeNovilhos.HeaderText = "Número_Novilhos";
            this.NumeroDeNovilhos.Name = "NumeroDeNovilhos";
            this.NumeroDeNovilhos.ReadOnly = true;
            this.NumeroDeNovilhos.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.NumeroDeNovilhos.Width = 80;
            // 
            // NumeroDeNovilhas
            // 
            this.NumeroDeNovilhas.DataPropertyName = "NumeroDeNovilhas";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "#";
            this.NumeroDeNovilhas.DefaultCellStyle = dataGridViewCellStyle10;
            this.NumeroDeNovilhas.HeaderText = "Número_Novilhas";
            this.NumeroDeNovilhas.Name = "NumeroDeNovilhas";
            this.NumeroDeNovilhas.ReadOnly = true;
            this.NumeroDeNovilhas.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.NumeroDeNovilhas.Width = 80;
            // 
            // NumeroDeBois
            // 
            this.NumeroDeBois.DataPropertyName = "NumeroDeBois";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "#";
            this.NumeroDeBois.DefaultCellStyle = dataGridViewCellStyle11;
            this.NumeroDeBois.HeaderText = "Número_Bois";
            this.NumeroDeBois.Name = "NumeroDeBois";
            this.NumeroDeBois.ReadOnly = true;
            this.NumeroDeBois.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.NumeroDeBois.Width = 80;
            // 
            // NumeroDeVacas
            // 
            this.NumeroDeVacas.DataPropertyName = "NumeroDeVacas";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "#";
            this.NumeroDeVacas.DefaultCellStyle = dataGridViewCellStyle12;
            this.NumeroDeVacas.HeaderText = "Número_Vacas";
            this.NumeroDeVacas.Name = "NumeroDeVacas";
            this.NumeroDeVacas.ReadOnly = true;
            this.NumeroDeVacas.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.NumeroDeVacas.Width = 80;
            // 
            // NumeroDeTouros
            // 
            this.NumeroDeTouros.DataPropertyName = "NumeroDeTouros";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "#";
            this.NumeroDeTouros.DefaultCellStyle = dataGridViewCellStyle13;
            this.NumeroDeTouros.HeaderText = "Número_Touros";
            this.NumeroDeTouros.Name = "NumeroDeTouros";
            this.NumeroDeTouros.ReadOnly = true;
            this.NumeroDeTouros.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.NumeroDeTouros.Width = 80;
            // 
            // NumeroTotalDeAnimais
            // 
            this.NumeroTotalDeAnimais.DataPropertyName = "NumeroTotalDeAnimais";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "#";
            this.NumeroTotalDeAnimais.DefaultCellStyle = dataGridViewCellStyle14;
            this.NumeroTotalDeAnimais.HeaderText = "Número_Total_Animais";
            this.NumeroTotalDeAnimais.Name = "NumeroTotalDeAnimais";
            this.NumeroTotalDeAnimais.ReadOnly = true;
            this.NumeroTotalDeAnimais.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.NumeroTotalDeAnimais.Width = 80;
            // 
            // ConsumoTotalBezerros
            // 
            this.ConsumoTotalBezerros.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ConsumoTotalBezerros.DataPropertyName = "ConsumoTotalBezerros";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "#,###";
            this.ConsumoTotalBezerros.DefaultCellStyle = dataGridViewCellStyle15;
            this.ConsumoTotalBezerros.HeaderText = "Bezerros_(Kg)";
            this.ConsumoTotalBezerros.Name = "ConsumoTotalBezerros";
            this.ConsumoTotalBezerros.ReadOnly = true;
            this.ConsumoTotalBezerros.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ConsumoTotalBezerros.Width = 80;
            // 
            // ConsumoTotalBezerras
            // 
            this.ConsumoTotalBezerras.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ConsumoTotalBezerras.DataPropertyName = "ConsumoTotalBezerras";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Format = "#,###";
            this.ConsumoTotalBezerras.DefaultCellStyle = dataGridViewCellStyle16;
            this.ConsumoTotalBezerras.HeaderText = "Bezerras_(Kg)";
            this.ConsumoTotalBezerras.Name = "ConsumoTotalBezerras";
            this.ConsumoTotalBezerras.ReadOnly = true;
            this.ConsumoTotalBezerras.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ConsumoTotalBezerras.Width = 80;
            // 
            // ConsumoTotalNovilhos
            // 
            this.ConsumoTotalNovilhos.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ConsumoTotalNovilhos.DataPropertyName = "ConsumoTotalNovilhos";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Format = "#,###";
            this.ConsumoTotalNovilhos.DefaultCellStyle = dataGridViewCellStyle17;
            this.ConsumoTotalNovilhos.HeaderText = "Novilhos_(Kg)";
            this.ConsumoTotalNovilhos.Name = "ConsumoTotalNovilhos";
            this.ConsumoTotalNovilhos.ReadOnly = true;
            this.ConsumoTotalNovilhos.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ConsumoTotalNovilhos.Width = 80;
            // 
            // ConsumoTotalNovilhas
            // 
            this.ConsumoTotalNovilhas.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ConsumoTotalNovilhas.DataPropertyName = "ConsumoTotalNovilhas";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "#,###";
            this.ConsumoTotalNovilhas.DefaultCellStyle = dataGridViewCellStyle18;
            this.ConsumoTotalNovilhas.HeaderText = "Novilhas_(Kg)";
            this.ConsumoTotalNovilhas.Name = "ConsumoTotalNovilhas";
            this.ConsumoTotalNovilhas.ReadOnly = true;
            this.ConsumoTotalNovilhas.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ConsumoTotalNovilhas.Width = 80;
            // 
            // ConsumoTotalBois
            // 
            this.ConsumoTotalBois.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ConsumoTotalBois.DataPropertyName = "ConsumoTotalBois";
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Format = "#,###";
            this.ConsumoTotalBois.DefaultCellStyle = dataGridViewCellStyle19;
            this.ConsumoTotalBois.HeaderText = "Bois_(Kg)";
            this.ConsumoTotalBois.Name = "ConsumoTotalBois";
            this.ConsumoTotalBois.ReadOnly = true;
            this.ConsumoTotalBois.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ConsumoTotalBois.Width = 80;
            // 
            // ConsumoTotalVacas
            // 
            this.ConsumoTotalVacas.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ConsumoTotalVacas.DataPropertyName = "ConsumoTotalVacas";
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Format = "#,###";
            this.ConsumoTotalVacas.DefaultCellStyle = dataGridViewCellStyle20;
            this.ConsumoTotalVacas.HeaderText = "Vacas_(Kg)";
            this.ConsumoTotalVacas.Name = "ConsumoTotalVacas";
            this.ConsumoTotalVacas.ReadOnly = true;
            this.ConsumoTotalVacas.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ConsumoTotalVacas.Width = 80;
            // 
            // ConsumoTotalTouros
            // 
            this.ConsumoTotalTouros.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ConsumoTotalTouros.DataPropertyName = "ConsumoTotalTouros";
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Format = "#,###";
            this.ConsumoTotalTouros.DefaultCellStyle = dataGridViewCellStyle21;
            this.ConsumoTotalTouros.HeaderText = "Touros_(Kg)";
            this.ConsumoTotalTouros.Name = "ConsumoTotalTouros";
            this.ConsumoTotalTouros.ReadOnly = true;
            this.ConsumoTotalTouros.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ConsumoTotalTouros.Width = 80;
            // 
            // ConsumoTotal
            // 
            this.ConsumoTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ConsumoTotal.DataPropertyName = "ConsumoTotal";
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Format = "#,###";
            this.ConsumoTotal.DefaultCellStyle = dataGridViewCellStyle22;
            this.ConsumoTotal.HeaderText = "Consumo_Total_(Kg)";
            this.ConsumoTotal.Name = "ConsumoTotal";
            this.ConsumoTotal.ReadOnly = true;
            this.ConsumoTotal.SortMode = DataGridViewColumnSortMode.Programmatic;
            // 
            // ConsumosDeRacoesDaPecuariaView
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1282, 523);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.layoutPanel);
            this.Controls.Add(this.tsDireitaSuperior);
            this.Cursor = Cursors.Default;
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "ConsumosDeRacoesDaPecuariaView";
            this.ShowInTaskbar = false;
            this.Tag = "";
            this.Text = "212 - Consumo de rações da pecuária";
            this.Load += new EventHandler(this.view_Load);
            this.KeyDown += new KeyEventHandler(this.view_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.tsDireitaSuperior.ResumeLayout(false);
            this.tsDireitaSuperior.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            this.panelBotoesDoFiltro.ResumeLayout(false);
            this.panelBotoesDoFiltro.PerformLayout();
            this.mnFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
