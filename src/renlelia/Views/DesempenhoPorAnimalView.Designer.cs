namespace RenleLia.Views
{
    partial class DesempenhoPorAnimalView
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region codigo gerado pelo Windows Form Designer
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DesempenhoPorAnimalView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.grid = new System.Windows.Forms.DataGridView();
            this.NomeDaEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Codigo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Codigo3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Categoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaRaca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Procedencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataDaEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataDaSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoDeSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiasTranscorridos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataDaUltimaPesagem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoDeEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UltimoPeso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GanhoDePesoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GanhoDePesoDiario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoCarcaca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RendimentoCarcaca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConsumoDeRacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxaDeConversaoAlimentar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecoDeCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorFrete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorComissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorVacinasEMedicamentos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorRacoes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutrosCustosVariaveis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecoDeVenda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MargemDeContribuicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustoFixo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustoPorDia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lucro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RentabilidadeDaReceita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tsDireitaSuperior = new System.Windows.Forms.ToolStrip();
            this.btConsultarMovimentoPorAnimal = new System.Windows.Forms.ToolStripButton();
            this.btConsultarCustosDeAnimal = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btFiltrar = new System.Windows.Forms.ToolStripDropDownButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btMaisAcoes = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnSelecionarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.ofArquivo = new System.Windows.Forms.OpenFileDialog();
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelDataDeEntrada = new System.Windows.Forms.Panel();
            this.layoutFiltro = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoesDoFiltro = new System.Windows.Forms.FlowLayoutPanel();
            this.btAplicarFiltro = new System.Windows.Forms.Button();
            this.btCancelarFiltro = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbDataInicial = new GRBase.components.DateTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbDataFinal = new GRBase.components.DateTextBox();
            this.lbDataDeEntrada = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btProcurarNaBase = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.tsDireitaSuperior.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.panelDataDeEntrada.SuspendLayout();
            this.layoutFiltro.SuspendLayout();
            this.panelBotoesDoFiltro.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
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
            this.tbLocalizar.Location = new System.Drawing.Point(1007, 15);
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
            this.NomeDaEmpresa,
            this.NomeDoLocal,
            this.Codigo,
            this.Codigo2,
            this.Codigo3,
            this.Categoria,
            this.NomeDaRaca,
            this.Lote,
            this.Procedencia,
            this.DataDaEntrada,
            this.DataDaSaida,
            this.TipoDeSaida,
            this.DiasTranscorridos,
            this.DataDaUltimaPesagem,
            this.PesoDeEntrada,
            this.UltimoPeso,
            this.GanhoDePesoTotal,
            this.GanhoDePesoDiario,
            this.PesoCarcaca,
            this.RendimentoCarcaca,
            this.ConsumoDeRacao,
            this.TaxaDeConversaoAlimentar,
            this.PrecoDeCompra,
            this.ValorFrete,
            this.ValorComissao,
            this.ValorVacinasEMedicamentos,
            this.ValorRacoes,
            this.OutrosCustosVariaveis,
            this.PrecoDeVenda,
            this.MargemDeContribuicao,
            this.CustoFixo,
            this.CustoTotal,
            this.CustoPorDia,
            this.Lucro,
            this.RentabilidadeDaReceita});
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
            this.grid.Location = new System.Drawing.Point(3, 41);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellErrors = false;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.ShowRowErrors = false;
            this.grid.Size = new System.Drawing.Size(1238, 308);
            this.grid.TabIndex = 1;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            // 
            // NomeDaEmpresa
            // 
            this.NomeDaEmpresa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeDaEmpresa.DataPropertyName = "NomeDaEmpresa";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.NomeDaEmpresa.DefaultCellStyle = dataGridViewCellStyle3;
            this.NomeDaEmpresa.HeaderText = "Empresa";
            this.NomeDaEmpresa.Name = "NomeDaEmpresa";
            this.NomeDaEmpresa.ReadOnly = true;
            this.NomeDaEmpresa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaEmpresa.Width = 200;
            // 
            // NomeDoLocal
            // 
            this.NomeDoLocal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeDoLocal.DataPropertyName = "NomeDoLocal";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.NomeDoLocal.DefaultCellStyle = dataGridViewCellStyle4;
            this.NomeDoLocal.HeaderText = "Local";
            this.NomeDoLocal.Name = "NomeDoLocal";
            this.NomeDoLocal.ReadOnly = true;
            this.NomeDoLocal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDoLocal.Width = 150;
            // 
            // Codigo
            // 
            this.Codigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Codigo.DataPropertyName = "Codigo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.Codigo.DefaultCellStyle = dataGridViewCellStyle5;
            this.Codigo.HeaderText = "Animal";
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            this.Codigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Codigo2
            // 
            this.Codigo2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Codigo2.DataPropertyName = "Codigo2";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Codigo2.DefaultCellStyle = dataGridViewCellStyle6;
            this.Codigo2.HeaderText = "Codigo2";
            this.Codigo2.Name = "Codigo2";
            this.Codigo2.ReadOnly = true;
            this.Codigo2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Codigo3
            // 
            this.Codigo3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Codigo3.DataPropertyName = "Codigo3";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Codigo3.DefaultCellStyle = dataGridViewCellStyle7;
            this.Codigo3.HeaderText = "Codigo3";
            this.Codigo3.Name = "Codigo3";
            this.Codigo3.ReadOnly = true;
            this.Codigo3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Categoria
            // 
            this.Categoria.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Categoria.DataPropertyName = "Categoria";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Categoria.DefaultCellStyle = dataGridViewCellStyle8;
            this.Categoria.HeaderText = "Categoria";
            this.Categoria.Name = "Categoria";
            this.Categoria.ReadOnly = true;
            this.Categoria.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // NomeDaRaca
            // 
            this.NomeDaRaca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeDaRaca.DataPropertyName = "NomeDaRaca";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaRaca.DefaultCellStyle = dataGridViewCellStyle9;
            this.NomeDaRaca.HeaderText = "Raça";
            this.NomeDaRaca.Name = "NomeDaRaca";
            this.NomeDaRaca.ReadOnly = true;
            this.NomeDaRaca.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Lote
            // 
            this.Lote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Lote.DataPropertyName = "Lote";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Lote.DefaultCellStyle = dataGridViewCellStyle10;
            this.Lote.HeaderText = "Lote";
            this.Lote.Name = "Lote";
            this.Lote.ReadOnly = true;
            this.Lote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Lote.Width = 33;
            // 
            // Procedencia
            // 
            this.Procedencia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Procedencia.DataPropertyName = "Procedencia";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.Procedencia.DefaultCellStyle = dataGridViewCellStyle11;
            this.Procedencia.HeaderText = "Procedência";
            this.Procedencia.Name = "Procedencia";
            this.Procedencia.ReadOnly = true;
            this.Procedencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Procedencia.Width = 250;
            // 
            // DataDaEntrada
            // 
            this.DataDaEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataDaEntrada.DataPropertyName = "DataDaEntrada";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "dd/MM/yyyy";
            this.DataDaEntrada.DefaultCellStyle = dataGridViewCellStyle12;
            this.DataDaEntrada.HeaderText = "Data_Entrada";
            this.DataDaEntrada.Name = "DataDaEntrada";
            this.DataDaEntrada.ReadOnly = true;
            this.DataDaEntrada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataDaSaida
            // 
            this.DataDaSaida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataDaSaida.DataPropertyName = "DataDaSaida";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "dd/MM/yyyy";
            this.DataDaSaida.DefaultCellStyle = dataGridViewCellStyle13;
            this.DataDaSaida.HeaderText = "Data_Saída";
            this.DataDaSaida.Name = "DataDaSaida";
            this.DataDaSaida.ReadOnly = true;
            this.DataDaSaida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TipoDeSaida
            // 
            this.TipoDeSaida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TipoDeSaida.DataPropertyName = "TipoDeSaida";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.TipoDeSaida.DefaultCellStyle = dataGridViewCellStyle14;
            this.TipoDeSaida.HeaderText = "Tipo de Saída";
            this.TipoDeSaida.Name = "TipoDeSaida";
            this.TipoDeSaida.ReadOnly = true;
            this.TipoDeSaida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TipoDeSaida.Width = 130;
            // 
            // DiasTranscorridos
            // 
            this.DiasTranscorridos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DiasTranscorridos.DataPropertyName = "DiasTranscorridos";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "#,###";
            this.DiasTranscorridos.DefaultCellStyle = dataGridViewCellStyle15;
            this.DiasTranscorridos.HeaderText = "Permanência_(dias)";
            this.DiasTranscorridos.Name = "DiasTranscorridos";
            this.DiasTranscorridos.ReadOnly = true;
            this.DiasTranscorridos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DiasTranscorridos.Width = 110;
            // 
            // DataDaUltimaPesagem
            // 
            this.DataDaUltimaPesagem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataDaUltimaPesagem.DataPropertyName = "DataDaUltimaPesagem";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Format = "dd/MM/yyyy";
            this.DataDaUltimaPesagem.DefaultCellStyle = dataGridViewCellStyle16;
            this.DataDaUltimaPesagem.HeaderText = "Data_Ultima_Pesagem";
            this.DataDaUltimaPesagem.Name = "DataDaUltimaPesagem";
            this.DataDaUltimaPesagem.ReadOnly = true;
            this.DataDaUltimaPesagem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PesoDeEntrada
            // 
            this.PesoDeEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoDeEntrada.DataPropertyName = "PesoDeEntrada";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Format = "#,##0.00";
            this.PesoDeEntrada.DefaultCellStyle = dataGridViewCellStyle17;
            this.PesoDeEntrada.HeaderText = "Peso_Entrada_(Kg)";
            this.PesoDeEntrada.Name = "PesoDeEntrada";
            this.PesoDeEntrada.ReadOnly = true;
            this.PesoDeEntrada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UltimoPeso
            // 
            this.UltimoPeso.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.UltimoPeso.DataPropertyName = "UltimoPeso";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "#,##0.00";
            this.UltimoPeso.DefaultCellStyle = dataGridViewCellStyle18;
            this.UltimoPeso.HeaderText = "Último_Peso_(Kg)";
            this.UltimoPeso.Name = "UltimoPeso";
            this.UltimoPeso.ReadOnly = true;
            this.UltimoPeso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GanhoDePesoTotal
            // 
            this.GanhoDePesoTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GanhoDePesoTotal.DataPropertyName = "GanhoDePesoTotal";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Format = "#,##0.00";
            this.GanhoDePesoTotal.DefaultCellStyle = dataGridViewCellStyle19;
            this.GanhoDePesoTotal.HeaderText = "Ganho de Peso_Total_(Kg)";
            this.GanhoDePesoTotal.Name = "GanhoDePesoTotal";
            this.GanhoDePesoTotal.ReadOnly = true;
            this.GanhoDePesoTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GanhoDePesoDiario
            // 
            this.GanhoDePesoDiario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GanhoDePesoDiario.DataPropertyName = "GanhoDePesoDiario";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Format = "#,##0.00";
            this.GanhoDePesoDiario.DefaultCellStyle = dataGridViewCellStyle20;
            this.GanhoDePesoDiario.HeaderText = "Ganho de Peso_Diário_(Kg)";
            this.GanhoDePesoDiario.Name = "GanhoDePesoDiario";
            this.GanhoDePesoDiario.ReadOnly = true;
            this.GanhoDePesoDiario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PesoCarcaca
            // 
            this.PesoCarcaca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoCarcaca.DataPropertyName = "PesoCarcaca";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Format = "#,##0.00";
            this.PesoCarcaca.DefaultCellStyle = dataGridViewCellStyle21;
            this.PesoCarcaca.HeaderText = "Peso_Carcaça_(Kg)";
            this.PesoCarcaca.Name = "PesoCarcaca";
            this.PesoCarcaca.ReadOnly = true;
            this.PesoCarcaca.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // RendimentoCarcaca
            // 
            this.RendimentoCarcaca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RendimentoCarcaca.DataPropertyName = "RendimentoCarcaca";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Format = "##0.00";
            this.RendimentoCarcaca.DefaultCellStyle = dataGridViewCellStyle22;
            this.RendimentoCarcaca.HeaderText = "Rendimento_Carcaça";
            this.RendimentoCarcaca.Name = "RendimentoCarcaca";
            this.RendimentoCarcaca.ReadOnly = true;
            this.RendimentoCarcaca.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RendimentoCarcaca.Width = 114;
            // 
            // ConsumoDeRacao
            // 
            this.ConsumoDeRacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ConsumoDeRacao.DataPropertyName = "ConsumoDeRacao";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.Format = "#,###";
            this.ConsumoDeRacao.DefaultCellStyle = dataGridViewCellStyle23;
            this.ConsumoDeRacao.HeaderText = "Consumo_Ração_(Kg)";
            this.ConsumoDeRacao.Name = "ConsumoDeRacao";
            this.ConsumoDeRacao.ReadOnly = true;
            this.ConsumoDeRacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TaxaDeConversaoAlimentar
            // 
            this.TaxaDeConversaoAlimentar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TaxaDeConversaoAlimentar.DataPropertyName = "TaxaDeConversaoAlimentar";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.Format = "##0.0";
            this.TaxaDeConversaoAlimentar.DefaultCellStyle = dataGridViewCellStyle24;
            this.TaxaDeConversaoAlimentar.HeaderText = "Taxa de_Conversão";
            this.TaxaDeConversaoAlimentar.Name = "TaxaDeConversaoAlimentar";
            this.TaxaDeConversaoAlimentar.ReadOnly = true;
            this.TaxaDeConversaoAlimentar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PrecoDeCompra
            // 
            this.PrecoDeCompra.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PrecoDeCompra.DataPropertyName = "PrecoDeCompra";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.Format = "#,##0.00";
            this.PrecoDeCompra.DefaultCellStyle = dataGridViewCellStyle25;
            this.PrecoDeCompra.HeaderText = "Preco_Compra_(R$)";
            this.PrecoDeCompra.Name = "PrecoDeCompra";
            this.PrecoDeCompra.ReadOnly = true;
            this.PrecoDeCompra.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ValorFrete
            // 
            this.ValorFrete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorFrete.DataPropertyName = "ValorFrete";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.Format = "#,##0.00";
            this.ValorFrete.DefaultCellStyle = dataGridViewCellStyle26;
            this.ValorFrete.HeaderText = "Frete_(R$)";
            this.ValorFrete.Name = "ValorFrete";
            this.ValorFrete.ReadOnly = true;
            this.ValorFrete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ValorComissao
            // 
            this.ValorComissao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorComissao.DataPropertyName = "ValorComissao";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.Format = "#,##0.00";
            this.ValorComissao.DefaultCellStyle = dataGridViewCellStyle27;
            this.ValorComissao.HeaderText = "Comissão_(R$)";
            this.ValorComissao.Name = "ValorComissao";
            this.ValorComissao.ReadOnly = true;
            this.ValorComissao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ValorVacinasEMedicamentos
            // 
            this.ValorVacinasEMedicamentos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorVacinasEMedicamentos.DataPropertyName = "ValorVacinasEMedicamentos";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.Format = "#,##0.00";
            this.ValorVacinasEMedicamentos.DefaultCellStyle = dataGridViewCellStyle28;
            this.ValorVacinasEMedicamentos.HeaderText = "Vacinas e_Medicamentos_(R$)";
            this.ValorVacinasEMedicamentos.Name = "ValorVacinasEMedicamentos";
            this.ValorVacinasEMedicamentos.ReadOnly = true;
            this.ValorVacinasEMedicamentos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ValorRacoes
            // 
            this.ValorRacoes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorRacoes.DataPropertyName = "ValorRacoes";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.Format = "#,##0.00";
            this.ValorRacoes.DefaultCellStyle = dataGridViewCellStyle29;
            this.ValorRacoes.HeaderText = "Rações e_Suplementos_(R$)";
            this.ValorRacoes.Name = "ValorRacoes";
            this.ValorRacoes.ReadOnly = true;
            this.ValorRacoes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OutrosCustosVariaveis
            // 
            this.OutrosCustosVariaveis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.OutrosCustosVariaveis.DataPropertyName = "OutrosCustosVariaveis";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.Format = "#,##0.00";
            this.OutrosCustosVariaveis.DefaultCellStyle = dataGridViewCellStyle30;
            this.OutrosCustosVariaveis.HeaderText = "Outros Custos_Variáveis_(R$)";
            this.OutrosCustosVariaveis.Name = "OutrosCustosVariaveis";
            this.OutrosCustosVariaveis.ReadOnly = true;
            this.OutrosCustosVariaveis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PrecoDeVenda
            // 
            this.PrecoDeVenda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PrecoDeVenda.DataPropertyName = "PrecoDeVenda";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.Format = "#,##0.00";
            this.PrecoDeVenda.DefaultCellStyle = dataGridViewCellStyle31;
            this.PrecoDeVenda.HeaderText = "Preço_Venda_(R$)";
            this.PrecoDeVenda.Name = "PrecoDeVenda";
            this.PrecoDeVenda.ReadOnly = true;
            this.PrecoDeVenda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MargemDeContribuicao
            // 
            this.MargemDeContribuicao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.MargemDeContribuicao.DataPropertyName = "MargemDeContribuicao";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.Format = "#,##0.00";
            this.MargemDeContribuicao.DefaultCellStyle = dataGridViewCellStyle32;
            this.MargemDeContribuicao.HeaderText = "Margem_Contribuição_(R$)";
            this.MargemDeContribuicao.Name = "MargemDeContribuicao";
            this.MargemDeContribuicao.ReadOnly = true;
            this.MargemDeContribuicao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CustoFixo
            // 
            this.CustoFixo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CustoFixo.DataPropertyName = "CustoFixo";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.Format = "#,##0.00";
            this.CustoFixo.DefaultCellStyle = dataGridViewCellStyle33;
            this.CustoFixo.HeaderText = "Custo_Fixo_(R$)";
            this.CustoFixo.Name = "CustoFixo";
            this.CustoFixo.ReadOnly = true;
            this.CustoFixo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CustoTotal
            // 
            this.CustoTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CustoTotal.DataPropertyName = "CustoTotal";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.Format = "#,##0.00";
            this.CustoTotal.DefaultCellStyle = dataGridViewCellStyle34;
            this.CustoTotal.HeaderText = "Custo_Total_(R$)";
            this.CustoTotal.Name = "CustoTotal";
            this.CustoTotal.ReadOnly = true;
            this.CustoTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CustoPorDia
            // 
            this.CustoPorDia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CustoPorDia.DataPropertyName = "CustoPorDia";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.Format = "#,##0.00";
            this.CustoPorDia.DefaultCellStyle = dataGridViewCellStyle35;
            this.CustoPorDia.HeaderText = "Custo por_Dia_(R$)";
            this.CustoPorDia.Name = "CustoPorDia";
            this.CustoPorDia.ReadOnly = true;
            this.CustoPorDia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Lucro
            // 
            this.Lucro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Lucro.DataPropertyName = "Lucro";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.Format = "#,##0.00";
            this.Lucro.DefaultCellStyle = dataGridViewCellStyle36;
            this.Lucro.HeaderText = "Lucro_(R$)";
            this.Lucro.Name = "Lucro";
            this.Lucro.ReadOnly = true;
            this.Lucro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // RentabilidadeDaReceita
            // 
            this.RentabilidadeDaReceita.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RentabilidadeDaReceita.DataPropertyName = "RentabilidadeDaReceita";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.Format = "##0.00";
            this.RentabilidadeDaReceita.DefaultCellStyle = dataGridViewCellStyle37;
            this.RentabilidadeDaReceita.HeaderText = "Rentabilidade_(%)";
            this.RentabilidadeDaReceita.Name = "RentabilidadeDaReceita";
            this.RentabilidadeDaReceita.ReadOnly = true;
            this.RentabilidadeDaReceita.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(RenleLia.ViewModels.DesempenhoPorAnimalViewModel.ItemVM);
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
            this.toolStripSeparator4,
            this.btExportar,
            this.toolStripSeparator2,
            this.btMaisAcoes});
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
            this.btConsultarMovimentoPorAnimal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btConsultarMovimentoPorAnimal.Image = global::RenleLia.Properties.Resources.application_view_detail;
            this.btConsultarMovimentoPorAnimal.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btConsultarMovimentoPorAnimal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btConsultarMovimentoPorAnimal.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btConsultarMovimentoPorAnimal.Name = "btConsultarMovimentoPorAnimal";
            this.btConsultarMovimentoPorAnimal.Size = new System.Drawing.Size(69, 41);
            this.btConsultarMovimentoPorAnimal.Text = "Movimento";
            this.btConsultarMovimentoPorAnimal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btConsultarMovimentoPorAnimal.Click += new System.EventHandler(this.btConsultarMovimentoPorAnimal_Click);
            // 
            // btConsultarCustosDeAnimal
            // 
            this.btConsultarCustosDeAnimal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btConsultarCustosDeAnimal.Image = global::RenleLia.Properties.Resources.money;
            this.btConsultarCustosDeAnimal.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btConsultarCustosDeAnimal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btConsultarCustosDeAnimal.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btConsultarCustosDeAnimal.Name = "btConsultarCustosDeAnimal";
            this.btConsultarCustosDeAnimal.Size = new System.Drawing.Size(46, 41);
            this.btConsultarCustosDeAnimal.Text = "Custos";
            this.btConsultarCustosDeAnimal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btConsultarCustosDeAnimal.Click += new System.EventHandler(this.btConsultarCustosDeAnimal_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // btFiltrar
            // 
            this.btFiltrar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.btAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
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
            this.mnExportarParaExcel.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = global::RenleLia.Properties.Resources.page_white_acrobat;
            this.mnExportarParaPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnExportarParaPdf.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // btMaisAcoes
            // 
            this.btMaisAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnSelecionarColunas});
            this.btMaisAcoes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btMaisAcoes.Image = global::RenleLia.Properties.Resources.baseline_menu_black_18dp;
            this.btMaisAcoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btMaisAcoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMaisAcoes.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btMaisAcoes.Name = "btMaisAcoes";
            this.btMaisAcoes.Size = new System.Drawing.Size(77, 41);
            this.btMaisAcoes.Text = "Mais Ações";
            this.btMaisAcoes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnSelecionarColunas
            // 
            this.mnSelecionarColunas.Image = global::RenleLia.Properties.Resources.text_columns;
            this.mnSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnSelecionarColunas.Name = "mnSelecionarColunas";
            this.mnSelecionarColunas.Size = new System.Drawing.Size(179, 22);
            this.mnSelecionarColunas.Text = "Selecionar colunas...";
            this.mnSelecionarColunas.Click += new System.EventHandler(this.mnSelecionarColunas_Click);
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
            this.layoutPanel.Controls.Add(this.panelDataDeEntrada, 0, 0);
            this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPanel.Location = new System.Drawing.Point(0, 50);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.RowCount = 2;
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutPanel.Size = new System.Drawing.Size(1244, 336);
            this.layoutPanel.TabIndex = 9;
            // 
            // panelDataDeEntrada
            // 
            this.panelDataDeEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDataDeEntrada.AutoSize = true;
            this.panelDataDeEntrada.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDataDeEntrada.Controls.Add(this.layoutFiltro);
            this.panelDataDeEntrada.Location = new System.Drawing.Point(0, 0);
            this.panelDataDeEntrada.Margin = new System.Windows.Forms.Padding(0);
            this.panelDataDeEntrada.Name = "panelDataDeEntrada";
            this.panelDataDeEntrada.Padding = new System.Windows.Forms.Padding(3);
            this.panelDataDeEntrada.Size = new System.Drawing.Size(1244, 38);
            this.panelDataDeEntrada.TabIndex = 0;
            // 
            // layoutFiltro
            // 
            this.layoutFiltro.AutoSize = true;
            this.layoutFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutFiltro.ColumnCount = 3;
            this.layoutFiltro.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutFiltro.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layoutFiltro.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutFiltro.Controls.Add(this.panelBotoesDoFiltro, 2, 0);
            this.layoutFiltro.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.layoutFiltro.Controls.Add(this.lbDataDeEntrada, 0, 0);
            this.layoutFiltro.Location = new System.Drawing.Point(3, 3);
            this.layoutFiltro.Name = "layoutFiltro";
            this.layoutFiltro.RowCount = 1;
            this.layoutFiltro.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutFiltro.Size = new System.Drawing.Size(523, 29);
            this.layoutFiltro.TabIndex = 0;
            // 
            // panelBotoesDoFiltro
            // 
            this.panelBotoesDoFiltro.AutoSize = true;
            this.panelBotoesDoFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBotoesDoFiltro.Controls.Add(this.btAplicarFiltro);
            this.panelBotoesDoFiltro.Controls.Add(this.btCancelarFiltro);
            this.panelBotoesDoFiltro.Location = new System.Drawing.Point(361, 0);
            this.panelBotoesDoFiltro.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panelBotoesDoFiltro.Name = "panelBotoesDoFiltro";
            this.panelBotoesDoFiltro.Size = new System.Drawing.Size(162, 29);
            this.panelBotoesDoFiltro.TabIndex = 4;
            this.panelBotoesDoFiltro.WrapContents = false;
            // 
            // btAplicarFiltro
            // 
            this.btAplicarFiltro.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btAplicarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAplicarFiltro.ForeColor = System.Drawing.Color.White;
            this.btAplicarFiltro.Location = new System.Drawing.Point(3, 3);
            this.btAplicarFiltro.Name = "btAplicarFiltro";
            this.btAplicarFiltro.Size = new System.Drawing.Size(75, 23);
            this.btAplicarFiltro.TabIndex = 0;
            this.btAplicarFiltro.Text = "Ok";
            this.btAplicarFiltro.UseVisualStyleBackColor = false;
            this.btAplicarFiltro.Click += new System.EventHandler(this.btAplicarFiltro_Click);
            // 
            // btCancelarFiltro
            // 
            this.btCancelarFiltro.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btCancelarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancelarFiltro.ForeColor = System.Drawing.Color.White;
            this.btCancelarFiltro.Location = new System.Drawing.Point(84, 3);
            this.btCancelarFiltro.Name = "btCancelarFiltro";
            this.btCancelarFiltro.Size = new System.Drawing.Size(75, 23);
            this.btCancelarFiltro.TabIndex = 1;
            this.btCancelarFiltro.Text = "Cancelar";
            this.btCancelarFiltro.UseVisualStyleBackColor = false;
            this.btCancelarFiltro.Click += new System.EventHandler(this.btCancelarFiltro_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.tbDataInicial);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.tbDataFinal);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(96, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(255, 29);
            this.flowLayoutPanel1.TabIndex = 3;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // tbDataInicial
            // 
            this.tbDataInicial.Location = new System.Drawing.Point(4, 4);
            this.tbDataInicial.Margin = new System.Windows.Forms.Padding(4);
            this.tbDataInicial.Name = "tbDataInicial";
            this.tbDataInicial.Size = new System.Drawing.Size(104, 21);
            this.tbDataInicial.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(115, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "  a  ";
            // 
            // tbDataFinal
            // 
            this.tbDataFinal.Location = new System.Drawing.Point(147, 4);
            this.tbDataFinal.Margin = new System.Windows.Forms.Padding(4);
            this.tbDataFinal.Name = "tbDataFinal";
            this.tbDataFinal.Size = new System.Drawing.Size(104, 21);
            this.tbDataFinal.TabIndex = 2;
            // 
            // lbDataDeEntrada
            // 
            this.lbDataDeEntrada.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDataDeEntrada.AutoSize = true;
            this.lbDataDeEntrada.ForeColor = System.Drawing.Color.Black;
            this.lbDataDeEntrada.Location = new System.Drawing.Point(3, 8);
            this.lbDataDeEntrada.Name = "lbDataDeEntrada";
            this.lbDataDeEntrada.Size = new System.Drawing.Size(90, 13);
            this.lbDataDeEntrada.TabIndex = 2;
            this.lbDataDeEntrada.Text = "Data de entrada:";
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
            // DesempenhoPorAnimalView
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1244, 386);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.layoutPanel);
            this.Controls.Add(this.btProcurarNaBase);
            this.Controls.Add(this.tsDireitaSuperior);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "DesempenhoPorAnimalView";
            this.ShowInTaskbar = false;
            this.Text = "181 - Pecuária - Desempenho por animal";
            this.Load += new System.EventHandler(this.view_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.tsDireitaSuperior.ResumeLayout(false);
            this.tsDireitaSuperior.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            this.panelDataDeEntrada.ResumeLayout(false);
            this.panelDataDeEntrada.PerformLayout();
            this.layoutFiltro.ResumeLayout(false);
            this.layoutFiltro.PerformLayout();
            this.panelBotoesDoFiltro.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ToolStrip tsDireitaSuperior;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.TextBox tbLocalizar;
        private System.Windows.Forms.ToolStripDropDownButton btFiltrar;
        public System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.OpenFileDialog ofArquivo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.TableLayoutPanel layoutPanel;
        private System.Windows.Forms.Panel panelDataDeEntrada;
        private System.Windows.Forms.Label lbDataDeEntrada;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btProcurarNaBase;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private GRBase.components.DateTextBox tbDataInicial;
        private GRBase.components.DateTextBox tbDataFinal;
        private System.Windows.Forms.TableLayoutPanel layoutFiltro;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel panelBotoesDoFiltro;
        private System.Windows.Forms.Button btAplicarFiltro;
        private System.Windows.Forms.Button btCancelarFiltro;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ToolStripButton btConsultarMovimentoPorAnimal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btConsultarCustosDeAnimal;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton btMaisAcoes;
        private System.Windows.Forms.ToolStripMenuItem mnSelecionarColunas;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaEmpresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Categoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaRaca;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lote;
        private System.Windows.Forms.DataGridViewTextBoxColumn Procedencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataDaEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataDaSaida;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoDeSaida;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiasTranscorridos;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataDaUltimaPesagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn PesoDeEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn UltimoPeso;
        private System.Windows.Forms.DataGridViewTextBoxColumn GanhoDePesoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn GanhoDePesoDiario;
        private System.Windows.Forms.DataGridViewTextBoxColumn PesoCarcaca;
        private System.Windows.Forms.DataGridViewTextBoxColumn RendimentoCarcaca;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumoDeRacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxaDeConversaoAlimentar;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecoDeCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorFrete;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorComissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorVacinasEMedicamentos;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorRacoes;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutrosCustosVariaveis;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecoDeVenda;
        private System.Windows.Forms.DataGridViewTextBoxColumn MargemDeContribuicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustoFixo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustoPorDia;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lucro;
        private System.Windows.Forms.DataGridViewTextBoxColumn RentabilidadeDaReceita;
    }
}
