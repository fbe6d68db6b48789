using System.ComponentModel;
using System.Windows.Forms;
using GRBase.components;
using RenleLia.Properties;
using RenleLia.ViewModels;

namespace RenleLia.Views
{
	partial class DesempenhoPorLocalView
	{
		private IContainer components;

		private ToolStrip tsDireitaSuperior;
		private ToolStripButton btAtualizar;
		private DataGridView grid;
		private BindingSource bindingSource;
		private TextBox tbLocalizar;
		private ToolStripDropDownButton btFiltrar;
		public ImageList imageList;
		private OpenFileDialog ofArquivo;
		private ToolStripSeparator toolStripSeparator4;
		private TableLayoutPanel layoutPanel;
		private System.Windows.Forms.ToolTip toolTip;
		private Button btProcurarNaBase;
		private System.Windows.Forms.Timer timer;
		private ToolStripButton btConsultarMovimentoPorAnimal;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btConsultarCustosDeAnimal;
		private DataGridViewTextBoxColumn Codigo;
		private DataGridViewTextBoxColumn Categoria;
		private DataGridViewTextBoxColumn NomeDaRaca;
		private DataGridViewTextBoxColumn Procedencia;
		private Panel panelTop;
		private FlowLayoutPanel panelFiltros;
		private FilterButton filtroDePeriodo;
		private Button btAdicionarFiltro;
		private FlowLayoutPanel panelBotoesDoFiltro;
		private Button btAplicarFiltro;
		private Button btCancelarFiltro;
		private ToolStripDropDownButton mnSelecionarColunas;
		private ToolStripMenuItem miDataDaEntrada;
		private ToolStripMenuItem miDataDaSaida;
		private ToolStripMenuItem miPesoDeEntrada;
		private ToolStripMenuItem miPesoDeSaida;
		private ToolStripMenuItem miGanhoDePesoTotal;
		private ToolStripMenuItem miDiasTranscorridos;
		private ToolStripMenuItem miGanhoDePesoDiario;
		private ToolStripMenuItem miNomeDoLocal;
		private ToolStripDropDownButton btExportar;
		private ToolStripMenuItem mnExportarParaExcel;
		private ToolStripMenuItem mnExportarParaPdf;

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenleLia.Views.DesempenhoPorLocalView));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.tbLocalizar = new System.Windows.Forms.TextBox();
			this.grid = new System.Windows.Forms.DataGridView();
			this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Categoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NomeDaRaca = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Procedencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tsDireitaSuperior = new System.Windows.Forms.ToolStrip();
			this.btConsultarMovimentoPorAnimal = new System.Windows.Forms.ToolStripButton();
			this.btConsultarCustosDeAnimal = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btFiltrar = new System.Windows.Forms.ToolStripDropDownButton();
			this.btAtualizar = new System.Windows.Forms.ToolStripButton();
			this.mnSelecionarColunas = new System.Windows.Forms.ToolStripDropDownButton();
			this.miNomeDoLocal = new System.Windows.Forms.ToolStripMenuItem();
			this.miDataDaEntrada = new System.Windows.Forms.ToolStripMenuItem();
			this.miDataDaSaida = new System.Windows.Forms.ToolStripMenuItem();
			this.miPesoDeEntrada = new System.Windows.Forms.ToolStripMenuItem();
			this.miPesoDeSaida = new System.Windows.Forms.ToolStripMenuItem();
			this.miGanhoDePesoTotal = new System.Windows.Forms.ToolStripMenuItem();
			this.miDiasTranscorridos = new System.Windows.Forms.ToolStripMenuItem();
			this.miGanhoDePesoDiario = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
			this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
			this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
			this.ofArquivo = new System.Windows.Forms.OpenFileDialog();
			this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.panelTop = new System.Windows.Forms.Panel();
			this.panelFiltros = new System.Windows.Forms.FlowLayoutPanel();
			this.filtroDePeriodo = new GRBase.components.FilterButton();
			this.btAdicionarFiltro = new System.Windows.Forms.Button();
			this.panelBotoesDoFiltro = new System.Windows.Forms.FlowLayoutPanel();
			this.btAplicarFiltro = new System.Windows.Forms.Button();
			this.btCancelarFiltro = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btProcurarNaBase = new System.Windows.Forms.Button();
			this.timer = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			this.tsDireitaSuperior.SuspendLayout();
			this.layoutPanel.SuspendLayout();
			this.panelTop.SuspendLayout();
			this.panelFiltros.SuspendLayout();
			this.panelBotoesDoFiltro.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.Add("filter.png", global::RenleLia.Properties.Resources.filter);
			// 
			// tbLocalizar
			// 
			this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbLocalizar.Location = new System.Drawing.Point(1009, 15);
			this.tbLocalizar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.tbLocalizar.Name = "tbLocalizar";
			this.tbLocalizar.Size = new System.Drawing.Size(234, 21);
			this.tbLocalizar.TabIndex = 1;
			this.tbLocalizar.TabStop = false;
			this.tbLocalizar.TextChanged += new System.EventHandler(this.tbLocalizar_TextChanged);
			this.tbLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLocalizar_KeyDown);
			// 
			// grid
			// 
			this.grid.AllowUserToAddRows = false;
			this.grid.AllowUserToDeleteRows = false;
			this.grid.AllowUserToResizeRows = false;
			this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.grid.AutoGenerateColumns = false;
			this.grid.BackgroundColor = System.Drawing.Color.White;
			this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
			this.grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Codigo,
            this.Categoria,
            this.NomeDaRaca,
            this.Procedencia});
			this.grid.Cursor = System.Windows.Forms.Cursors.Default;
			this.grid.DataSource = this.bindingSource;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grid.DefaultCellStyle = dataGridViewCellStyle2;
			this.grid.EnableHeadersVisualStyles = false;
			this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
			this.grid.Location = new System.Drawing.Point(3, 46);
			this.grid.Name = "grid";
			this.grid.ReadOnly = true;
			this.grid.RowHeadersVisible = false;
			this.grid.RowHeadersWidth = 51;
			this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.grid.RowTemplate.Height = 18;
			this.grid.RowTemplate.ReadOnly = true;
			this.grid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grid.ShowCellErrors = false;
			this.grid.ShowCellToolTips = false;
			this.grid.ShowEditingIcon = false;
			this.grid.ShowRowErrors = false;
			this.grid.Size = new System.Drawing.Size(1238, 327);
			this.grid.TabIndex = 1;
			this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
			this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
			this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
			// 
			// Codigo
			// 
			this.Codigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Codigo.DataPropertyName = "Codigo";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.Codigo.DefaultCellStyle = dataGridViewCellStyle3;
			this.Codigo.HeaderText = "Animal";
			this.Codigo.MinimumWidth = 6;
			this.Codigo.Name = "Codigo";
			this.Codigo.ReadOnly = true;
			this.Codigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Codigo.Width = 43;
			// 
			// Categoria
			// 
			this.Categoria.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Categoria.DataPropertyName = "Categoria";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Categoria.DefaultCellStyle = dataGridViewCellStyle4;
			this.Categoria.HeaderText = "Categoria";
			this.Categoria.MinimumWidth = 6;
			this.Categoria.Name = "Categoria";
			this.Categoria.ReadOnly = true;
			this.Categoria.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Categoria.Width = 125;
			// 
			// NomeDaRaca
			// 
			this.NomeDaRaca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.NomeDaRaca.DataPropertyName = "NomeDaRaca";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.NomeDaRaca.DefaultCellStyle = dataGridViewCellStyle5;
			this.NomeDaRaca.HeaderText = "Raça";
			this.NomeDaRaca.MinimumWidth = 6;
			this.NomeDaRaca.Name = "NomeDaRaca";
			this.NomeDaRaca.ReadOnly = true;
			this.NomeDaRaca.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.NomeDaRaca.Width = 125;
			// 
			// Procedencia
			// 
			this.Procedencia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Procedencia.DataPropertyName = "Procedencia";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.Procedencia.DefaultCellStyle = dataGridViewCellStyle6;
			this.Procedencia.HeaderText = "Procedência";
			this.Procedencia.MinimumWidth = 6;
			this.Procedencia.Name = "Procedencia";
			this.Procedencia.ReadOnly = true;
			this.Procedencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Procedencia.Width = 70;
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(RenleLia.ViewModels.DesempenhoPorLocalViewModel.ItemVM);
			// 
			// tsDireitaSuperior
			// 
			this.tsDireitaSuperior.AutoSize = false;
			this.tsDireitaSuperior.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tsDireitaSuperior.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsDireitaSuperior.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.tsDireitaSuperior.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btConsultarMovimentoPorAnimal,
            this.btConsultarCustosDeAnimal,
            this.toolStripSeparator1,
            this.btFiltrar,
            this.btAtualizar,
            this.mnSelecionarColunas,
            this.toolStripSeparator4,
            this.btExportar});
			this.tsDireitaSuperior.Location = new System.Drawing.Point(0, 0);
			this.tsDireitaSuperior.MinimumSize = new System.Drawing.Size(0, 50);
			this.tsDireitaSuperior.Name = "tsDireitaSuperior";
			this.tsDireitaSuperior.Padding = new System.Windows.Forms.Padding(4);
			this.tsDireitaSuperior.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.tsDireitaSuperior.Size = new System.Drawing.Size(1244, 50);
			this.tsDireitaSuperior.TabIndex = 0;
			// 
			// btConsultarMovimentoPorAnimal
			// 
			this.btConsultarMovimentoPorAnimal.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.btConsultarMovimentoPorAnimal.Image = global::RenleLia.Properties.Resources.application_view_detail;
			this.btConsultarMovimentoPorAnimal.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btConsultarMovimentoPorAnimal.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btConsultarMovimentoPorAnimal.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
			this.btConsultarMovimentoPorAnimal.Name = "btConsultarMovimentoPorAnimal";
			this.btConsultarMovimentoPorAnimal.Size = new System.Drawing.Size(89, 41);
			this.btConsultarMovimentoPorAnimal.Text = "Movimentação ";
			this.btConsultarMovimentoPorAnimal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btConsultarMovimentoPorAnimal.ToolTipText = "Consultar movimentação do animal";
			this.btConsultarMovimentoPorAnimal.Click += new System.EventHandler(this.btConsultarMovimentoPorAnimal_Click);
			// 
			// btConsultarCustosDeAnimal
			// 
			this.btConsultarCustosDeAnimal.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.btConsultarCustosDeAnimal.Image = global::RenleLia.Properties.Resources.money;
			this.btConsultarCustosDeAnimal.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btConsultarCustosDeAnimal.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btConsultarCustosDeAnimal.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
			this.btConsultarCustosDeAnimal.Name = "btConsultarCustosDeAnimal";
			this.btConsultarCustosDeAnimal.Size = new System.Drawing.Size(49, 41);
			this.btConsultarCustosDeAnimal.Text = "Custos ";
			this.btConsultarCustosDeAnimal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btConsultarCustosDeAnimal.ToolTipText = "Consultar custos do animal";
			this.btConsultarCustosDeAnimal.Click += new System.EventHandler(this.btConsultarCustosDeAnimal_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
			// 
			// btFiltrar
			// 
			this.btFiltrar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.btFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btFiltrar.Image")));
			this.btFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btFiltrar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btFiltrar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
			this.btFiltrar.Name = "btFiltrar";
			this.btFiltrar.Size = new System.Drawing.Size(50, 41);
			this.btFiltrar.Text = "Filtrar";
			this.btFiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btFiltrar.ToolTipText = "Filtrar";
			this.btFiltrar.DropDownOpening += new System.EventHandler(this.btFiltrar_DropDownOpening);
			this.btFiltrar.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.btFiltrar_DropDownItemClicked);
			// 
			// btAtualizar
			// 
			this.btAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.btAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizar.Image")));
			this.btAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btAtualizar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
			this.btAtualizar.Name = "btAtualizar";
			this.btAtualizar.Size = new System.Drawing.Size(56, 41);
			this.btAtualizar.Text = "Atualizar";
			this.btAtualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btAtualizar.ToolTipText = "Atualizar (F5)";
			this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
			// 
			// mnSelecionarColunas
			// 
			this.mnSelecionarColunas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNomeDoLocal,
            this.miDataDaEntrada,
            this.miDataDaSaida,
            this.miPesoDeEntrada,
            this.miPesoDeSaida,
            this.miGanhoDePesoTotal,
            this.miDiasTranscorridos,
            this.miGanhoDePesoDiario});
			this.mnSelecionarColunas.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.mnSelecionarColunas.Image = ((System.Drawing.Image)(resources.GetObject("mnSelecionarColunas.Image")));
			this.mnSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnSelecionarColunas.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnSelecionarColunas.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
			this.mnSelecionarColunas.Name = "mnSelecionarColunas";
			this.mnSelecionarColunas.Size = new System.Drawing.Size(62, 41);
			this.mnSelecionarColunas.Text = "Colunas";
			this.mnSelecionarColunas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.mnSelecionarColunas.ToolTipText = "Selecionar colunas";
			// 
			// miNomeDoLocal
			// 
			this.miNomeDoLocal.CheckOnClick = true;
			this.miNomeDoLocal.Name = "miNomeDoLocal";
			this.miNomeDoLocal.Size = new System.Drawing.Size(186, 22);
			this.miNomeDoLocal.Text = "Local";
			this.miNomeDoLocal.CheckedChanged += new System.EventHandler(this.miNomeDoLocal_CheckedChanged);
			// 
			// miDataDaEntrada
			// 
			this.miDataDaEntrada.CheckOnClick = true;
			this.miDataDaEntrada.Name = "miDataDaEntrada";
			this.miDataDaEntrada.Size = new System.Drawing.Size(186, 22);
			this.miDataDaEntrada.Text = "Data Entrada";
			this.miDataDaEntrada.CheckedChanged += new System.EventHandler(this.miDataDaEntrada_CheckedChanged);
			// 
			// miDataDaSaida
			// 
			this.miDataDaSaida.CheckOnClick = true;
			this.miDataDaSaida.Name = "miDataDaSaida";
			this.miDataDaSaida.Size = new System.Drawing.Size(186, 22);
			this.miDataDaSaida.Text = "Data Saída";
			this.miDataDaSaida.CheckedChanged += new System.EventHandler(this.miDataDaSaida_CheckedChanged);
			// 
			// miPesoDeEntrada
			// 
			this.miPesoDeEntrada.CheckOnClick = true;
			this.miPesoDeEntrada.Name = "miPesoDeEntrada";
			this.miPesoDeEntrada.Size = new System.Drawing.Size(186, 22);
			this.miPesoDeEntrada.Text = "Peso Entrada";
			this.miPesoDeEntrada.CheckedChanged += new System.EventHandler(this.miPesoDeEntrada_CheckedChanged);
			// 
			// miPesoDeSaida
			// 
			this.miPesoDeSaida.CheckOnClick = true;
			this.miPesoDeSaida.Name = "miPesoDeSaida";
			this.miPesoDeSaida.Size = new System.Drawing.Size(186, 22);
			this.miPesoDeSaida.Text = "Peso Saída";
			this.miPesoDeSaida.CheckedChanged += new System.EventHandler(this.miPesoDeSaida_CheckedChanged);
			// 
			// miGanhoDePesoTotal
			// 
			this.miGanhoDePesoTotal.CheckOnClick = true;
			this.miGanhoDePesoTotal.Name = "miGanhoDePesoTotal";
			this.miGanhoDePesoTotal.Size = new System.Drawing.Size(186, 22);
			this.miGanhoDePesoTotal.Text = "Ganho de Peso Total";
			this.miGanhoDePesoTotal.CheckedChanged += new System.EventHandler(this.miGanhoDePesoTotal_CheckedChanged);
			// 
			// miDiasTranscorridos
			// 
			this.miDiasTranscorridos.CheckOnClick = true;
			this.miDiasTranscorridos.Name = "miDiasTranscorridos";
			this.miDiasTranscorridos.Size = new System.Drawing.Size(186, 22);
			this.miDiasTranscorridos.Text = "Permanência";
			this.miDiasTranscorridos.CheckedChanged += new System.EventHandler(this.miDiasTranscorridos_CheckedChanged);
			// 
			// miGanhoDePesoDiario
			// 
			this.miGanhoDePesoDiario.CheckOnClick = true;
			this.miGanhoDePesoDiario.Name = "miGanhoDePesoDiario";
			this.miGanhoDePesoDiario.Size = new System.Drawing.Size(186, 22);
			this.miGanhoDePesoDiario.Text = "Ganho de Peso Diário";
			this.miGanhoDePesoDiario.CheckedChanged += new System.EventHandler(this.miGanhoDePesoDiario_CheckedChanged);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 42);
			// 
			// btExportar
			// 
			this.btExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExportarParaExcel,
            this.mnExportarParaPdf});
			this.btExportar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btExportar.Image = global::RenleLia.Properties.Resources.baseline_get_app_black_18dp1;
			this.btExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btExportar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
			this.btExportar.Name = "btExportar";
			this.btExportar.Size = new System.Drawing.Size(63, 41);
			this.btExportar.Text = "Exportar";
			this.btExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// mnExportarParaExcel
			// 
			this.mnExportarParaExcel.Image = global::RenleLia.Properties.Resources.excel;
			this.mnExportarParaExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnExportarParaExcel.Name = "mnExportarParaExcel";
			this.mnExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
			this.mnExportarParaExcel.Size = new System.Drawing.Size(180, 22);
			this.mnExportarParaExcel.Text = "Excel";
			this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
			// 
			// mnExportarParaPdf
			// 
			this.mnExportarParaPdf.Image = global::RenleLia.Properties.Resources.page_white_acrobat;
			this.mnExportarParaPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnExportarParaPdf.Name = "mnExportarParaPdf";
			this.mnExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.mnExportarParaPdf.Size = new System.Drawing.Size(180, 22);
			this.mnExportarParaPdf.Text = "Pdf";
			this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
			// 
			// ofArquivo
			// 
			this.ofArquivo.Filter = "Arquivos XML (.xml)|*.XML";
			// 
			// layoutPanel
			// 
			this.layoutPanel.AutoSize = true;
			this.layoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.layoutPanel.ColumnCount = 1;
			this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.layoutPanel.Controls.Add(this.grid, 0, 1);
			this.layoutPanel.Controls.Add(this.panelTop, 0, 0);
			this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutPanel.Location = new System.Drawing.Point(0, 50);
			this.layoutPanel.Name = "layoutPanel";
			this.layoutPanel.RowCount = 2;
			this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.layoutPanel.Size = new System.Drawing.Size(1244, 359);
			this.layoutPanel.TabIndex = 9;
			// 
			// panelTop
			// 
			this.panelTop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.panelTop.AutoSize = true;
			this.panelTop.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelTop.Controls.Add(this.panelFiltros);
			this.panelTop.Location = new System.Drawing.Point(0, 0);
			this.panelTop.Margin = new System.Windows.Forms.Padding(0);
			this.panelTop.MinimumSize = new System.Drawing.Size(0, 38);
			this.panelTop.Name = "panelTop";
			this.panelTop.Padding = new System.Windows.Forms.Padding(3);
			this.panelTop.Size = new System.Drawing.Size(1244, 43);
			this.panelTop.TabIndex = 0;
			// 
			// panelFiltros
			// 
			this.panelFiltros.AutoSize = true;
			this.panelFiltros.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelFiltros.Controls.Add(this.filtroDePeriodo);
			this.panelFiltros.Controls.Add(this.btAdicionarFiltro);
			this.panelFiltros.Controls.Add(this.panelBotoesDoFiltro);
			this.panelFiltros.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelFiltros.Location = new System.Drawing.Point(3, 3);
			this.panelFiltros.Margin = new System.Windows.Forms.Padding(0);
			this.panelFiltros.Name = "panelFiltros";
			this.panelFiltros.Padding = new System.Windows.Forms.Padding(0, 3, 4, 3);
			this.panelFiltros.Size = new System.Drawing.Size(1238, 37);
			this.panelFiltros.TabIndex = 10;
			// 
			// filtroDePeriodo
			// 
			this.filtroDePeriodo.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.filtroDePeriodo.AutoSize = true;
			this.filtroDePeriodo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.filtroDePeriodo.Location = new System.Drawing.Point(0, 3);
			this.filtroDePeriodo.Margin = new System.Windows.Forms.Padding(0);
			this.filtroDePeriodo.Name = "filtroDePeriodo";
			this.filtroDePeriodo.Size = new System.Drawing.Size(73, 30);
			this.filtroDePeriodo.TabIndex = 10;
			this.filtroDePeriodo.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDePeriodo_TextClick);
			// 
			// btAdicionarFiltro
			// 
			this.btAdicionarFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.btAdicionarFiltro.AutoSize = true;
			this.btAdicionarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btAdicionarFiltro.FlatAppearance.BorderSize = 0;
			this.btAdicionarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btAdicionarFiltro.Location = new System.Drawing.Point(76, 15);
			this.btAdicionarFiltro.Name = "btAdicionarFiltro";
			this.btAdicionarFiltro.Size = new System.Drawing.Size(6, 6);
			this.btAdicionarFiltro.TabIndex = 1;
			this.toolTip.SetToolTip(this.btAdicionarFiltro, "Adicionar filtro");
			this.btAdicionarFiltro.UseVisualStyleBackColor = true;
			// 
			// panelBotoesDoFiltro
			// 
			this.panelBotoesDoFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.panelBotoesDoFiltro.AutoSize = true;
			this.panelBotoesDoFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelBotoesDoFiltro.Controls.Add(this.btAplicarFiltro);
			this.panelBotoesDoFiltro.Controls.Add(this.btCancelarFiltro);
			this.panelBotoesDoFiltro.Location = new System.Drawing.Point(85, 3);
			this.panelBotoesDoFiltro.Margin = new System.Windows.Forms.Padding(0);
			this.panelBotoesDoFiltro.Name = "panelBotoesDoFiltro";
			this.panelBotoesDoFiltro.Size = new System.Drawing.Size(101, 31);
			this.panelBotoesDoFiltro.TabIndex = 4;
			this.panelBotoesDoFiltro.WrapContents = false;
			// 
			// btAplicarFiltro
			// 
			this.btAplicarFiltro.AutoSize = true;
			this.btAplicarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btAplicarFiltro.BackColor = System.Drawing.SystemColors.MenuHighlight;
			this.btAplicarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btAplicarFiltro.ForeColor = System.Drawing.Color.White;
			this.btAplicarFiltro.Location = new System.Drawing.Point(3, 3);
			this.btAplicarFiltro.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.btAplicarFiltro.Name = "btAplicarFiltro";
			this.btAplicarFiltro.Size = new System.Drawing.Size(32, 25);
			this.btAplicarFiltro.TabIndex = 0;
			this.btAplicarFiltro.Text = "Ok";
			this.btAplicarFiltro.UseVisualStyleBackColor = false;
			this.btAplicarFiltro.Click += new System.EventHandler(this.btAplicarFiltro_Click);
			// 
			// btCancelarFiltro
			// 
			this.btCancelarFiltro.AutoSize = true;
			this.btCancelarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btCancelarFiltro.BackColor = System.Drawing.SystemColors.MenuHighlight;
			this.btCancelarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btCancelarFiltro.ForeColor = System.Drawing.Color.White;
			this.btCancelarFiltro.Location = new System.Drawing.Point(37, 3);
			this.btCancelarFiltro.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
			this.btCancelarFiltro.Name = "btCancelarFiltro";
			this.btCancelarFiltro.Size = new System.Drawing.Size(61, 25);
			this.btCancelarFiltro.TabIndex = 1;
			this.btCancelarFiltro.Text = "Cancelar";
			this.btCancelarFiltro.UseVisualStyleBackColor = false;
			this.btCancelarFiltro.Click += new System.EventHandler(this.btCancelarFiltro_Click);
			// 
			// btProcurarNaBase
			// 
			this.btProcurarNaBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btProcurarNaBase.AutoSize = true;
			this.btProcurarNaBase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btProcurarNaBase.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btProcurarNaBase.FlatAppearance.BorderSize = 0;
			this.btProcurarNaBase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btProcurarNaBase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btProcurarNaBase.Location = new System.Drawing.Point(1233, 6);
			this.btProcurarNaBase.Margin = new System.Windows.Forms.Padding(0);
			this.btProcurarNaBase.Name = "btProcurarNaBase";
			this.btProcurarNaBase.Size = new System.Drawing.Size(6, 6);
			this.btProcurarNaBase.TabIndex = 2;
			this.btProcurarNaBase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btProcurarNaBase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.toolTip.SetToolTip(this.btProcurarNaBase, "Procurar na base");
			this.btProcurarNaBase.UseVisualStyleBackColor = false;
			// 
			// timer
			// 
			this.timer.Interval = 750;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// DesempenhoPorLocalView
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1244, 409);
			this.Controls.Add(this.tbLocalizar);
			this.Controls.Add(this.layoutPanel);
			this.Controls.Add(this.btProcurarNaBase);
			this.Controls.Add(this.tsDireitaSuperior);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "DesempenhoPorLocalView";
			this.ShowInTaskbar = false;
			this.Text = "237 - Pecuária - Desempenho por local";
			this.Load += new System.EventHandler(this.view_Load);
			this.Shown += new System.EventHandler(this.view_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			this.tsDireitaSuperior.ResumeLayout(false);
			this.tsDireitaSuperior.PerformLayout();
			this.layoutPanel.ResumeLayout(false);
			this.layoutPanel.PerformLayout();
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			this.panelFiltros.ResumeLayout(false);
			this.panelFiltros.PerformLayout();
			this.panelBotoesDoFiltro.ResumeLayout(false);
			this.panelBotoesDoFiltro.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		
		#endregion
		#endregion
	}
}
