namespace RenleLia.Views
{
    partial class MovimentosDeRebanhoView
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btIncluir;
        private System.Windows.Forms.ToolStripButton btAlterar;
        private System.Windows.Forms.ToolStripButton btExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btTransferir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btConsultarLog;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.Panel panelFiltro;
        private System.Windows.Forms.Label lbLocal;
        private System.Windows.Forms.ComboBox cbLocal;
        private System.Windows.Forms.Label lbLote;
        private System.Windows.Forms.ComboBox cbLote;
        private System.Windows.Forms.Label lbEmpresaGTA;
        private System.Windows.Forms.ComboBox cbEmpresaGTA;
        private System.Windows.Forms.Label lbDataInicial;
        private GRBase.components.DateTextBox tbDataInicial;
        private System.Windows.Forms.Label lbDataFinal;
        private GRBase.components.DateTextBox tbDataFinal;
        private System.Windows.Forms.Button btAplicarFiltro;
        private System.Windows.Forms.Button btCancelarFiltro;
        private System.Windows.Forms.Label lbBusca;
        private System.Windows.Forms.TextBox tbBusca;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoDeMovimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDoLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDaGTA;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaEmpresaGTA;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoClienteFornecedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDeAnimaisEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDeAnimaisSaida;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDeAnimaisSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PesoEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn GanhoDePeso;
        private System.Windows.Forms.DataGridViewTextBoxColumn PesoSaida;
        private System.Windows.Forms.DataGridViewTextBoxColumn PesoSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PesoMedio;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Assistente de Designer
        private void InitializeComponent()
        {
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
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btIncluir = new System.Windows.Forms.ToolStripButton();
            this.btAlterar = new System.Windows.Forms.ToolStripButton();
            this.btExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btTransferir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btConsultarLog = new System.Windows.Forms.ToolStripButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.panelFiltro = new System.Windows.Forms.Panel();
            this.lbLocal = new System.Windows.Forms.Label();
            this.cbLocal = new System.Windows.Forms.ComboBox();
            this.lbLote = new System.Windows.Forms.Label();
            this.cbLote = new System.Windows.Forms.ComboBox();
            this.lbEmpresaGTA = new System.Windows.Forms.Label();
            this.cbEmpresaGTA = new System.Windows.Forms.ComboBox();
            this.lbDataInicial = new System.Windows.Forms.Label();
            this.tbDataInicial = new GRBase.components.DateTextBox();
            this.lbDataFinal = new System.Windows.Forms.Label();
            this.tbDataFinal = new GRBase.components.DateTextBox();
            this.btAplicarFiltro = new System.Windows.Forms.Button();
            this.btCancelarFiltro = new System.Windows.Forms.Button();
            this.lbBusca = new System.Windows.Forms.Label();
            this.tbBusca = new System.Windows.Forms.TextBox();
            this.grid = new System.Windows.Forms.DataGridView();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoDeMovimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDoLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDaGTA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaEmpresaGTA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoClienteFornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDeAnimaisEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDeAnimaisSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDeAnimaisSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GanhoDePeso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoMedio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip.SuspendLayout();
            this.panelFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIncluir,
            this.btAlterar,
            this.btExcluir,
            this.toolStripSeparator1,
            this.btTransferir,
            this.toolStripSeparator2,
            this.btConsultarLog,
            this.btAtualizar});
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.TabIndex = 0;
            // 
            // btIncluir
            // 
            this.btIncluir.Name = "btIncluir";
            this.btIncluir.Text = "Incluir";
            this.btIncluir.Click += new System.EventHandler(this.btIncluir_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Text = "Alterar";
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Text = "Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // btTransferir
            // 
            this.btTransferir.Name = "btTransferir";
            this.btTransferir.Text = "Transferir";
            this.btTransferir.Click += new System.EventHandler(this.btTransferir_Click);
            // 
            // btConsultarLog
            // 
            this.btConsultarLog.Name = "btConsultarLog";
            this.btConsultarLog.Text = "Consultar log";
            this.btConsultarLog.Click += new System.EventHandler(this.btConsultarLog_Click);
            // 
            // btAtualizar
            // 
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Text = "Atualizar";
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // panelFiltro
            // 
            this.panelFiltro.Controls.Add(this.lbLocal);
            this.panelFiltro.Controls.Add(this.cbLocal);
            this.panelFiltro.Controls.Add(this.lbLote);
            this.panelFiltro.Controls.Add(this.cbLote);
            this.panelFiltro.Controls.Add(this.lbEmpresaGTA);
            this.panelFiltro.Controls.Add(this.cbEmpresaGTA);
            this.panelFiltro.Controls.Add(this.lbDataInicial);
            this.panelFiltro.Controls.Add(this.tbDataInicial);
            this.panelFiltro.Controls.Add(this.lbDataFinal);
            this.panelFiltro.Controls.Add(this.tbDataFinal);
            this.panelFiltro.Controls.Add(this.btAplicarFiltro);
            this.panelFiltro.Controls.Add(this.btCancelarFiltro);
            this.panelFiltro.Controls.Add(this.lbBusca);
            this.panelFiltro.Controls.Add(this.tbBusca);
            this.panelFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFiltro.Name = "panelFiltro";
            this.panelFiltro.Size = new System.Drawing.Size(1000, 62);
            this.panelFiltro.TabIndex = 1;
            // 
            // lbLocal
            // 
            this.lbLocal.AutoSize = true;
            this.lbLocal.ForeColor = System.Drawing.Color.DimGray;
            this.lbLocal.Location = new System.Drawing.Point(8, 11);
            this.lbLocal.Name = "lbLocal";
            this.lbLocal.Size = new System.Drawing.Size(35, 13);
            this.lbLocal.TabIndex = 0;
            this.lbLocal.Text = "Local:";
            // 
            // cbLocal
            // 
            this.cbLocal.DisplayMember = "Nome";
            this.cbLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocal.FormattingEnabled = true;
            this.cbLocal.Location = new System.Drawing.Point(80, 8);
            this.cbLocal.Name = "cbLocal";
            this.cbLocal.Size = new System.Drawing.Size(200, 21);
            this.cbLocal.TabIndex = 1;
            this.cbLocal.ValueMember = "Id";
            // 
            // lbLote
            // 
            this.lbLote.AutoSize = true;
            this.lbLote.ForeColor = System.Drawing.Color.DimGray;
            this.lbLote.Location = new System.Drawing.Point(295, 11);
            this.lbLote.Name = "lbLote";
            this.lbLote.Size = new System.Drawing.Size(31, 13);
            this.lbLote.TabIndex = 2;
            this.lbLote.Text = "Lote:";
            // 
            // cbLote
            // 
            this.cbLote.DisplayMember = "Numero";
            this.cbLote.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLote.FormattingEnabled = true;
            this.cbLote.Location = new System.Drawing.Point(335, 8);
            this.cbLote.Name = "cbLote";
            this.cbLote.Size = new System.Drawing.Size(120, 21);
            this.cbLote.TabIndex = 3;
            this.cbLote.ValueMember = "Id";
            // 
            // lbEmpresaGTA
            // 
            this.lbEmpresaGTA.AutoSize = true;
            this.lbEmpresaGTA.ForeColor = System.Drawing.Color.DimGray;
            this.lbEmpresaGTA.Location = new System.Drawing.Point(470, 11);
            this.lbEmpresaGTA.Name = "lbEmpresaGTA";
            this.lbEmpresaGTA.Size = new System.Drawing.Size(72, 13);
            this.lbEmpresaGTA.TabIndex = 4;
            this.lbEmpresaGTA.Text = "Empresa GTA:";
            // 
            // cbEmpresaGTA
            // 
            this.cbEmpresaGTA.DisplayMember = "RazaoSocial";
            this.cbEmpresaGTA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmpresaGTA.FormattingEnabled = true;
            this.cbEmpresaGTA.Location = new System.Drawing.Point(550, 8);
            this.cbEmpresaGTA.Name = "cbEmpresaGTA";
            this.cbEmpresaGTA.Size = new System.Drawing.Size(280, 21);
            this.cbEmpresaGTA.TabIndex = 5;
            this.cbEmpresaGTA.ValueMember = "Id";
            // 
            // lbDataInicial
            // 
            this.lbDataInicial.AutoSize = true;
            this.lbDataInicial.ForeColor = System.Drawing.Color.DimGray;
            this.lbDataInicial.Location = new System.Drawing.Point(8, 38);
            this.lbDataInicial.Name = "lbDataInicial";
            this.lbDataInicial.Size = new System.Drawing.Size(68, 13);
            this.lbDataInicial.TabIndex = 6;
            this.lbDataInicial.Text = "Data inicial:";
            // 
            // tbDataInicial
            // 
            this.tbDataInicial.Location = new System.Drawing.Point(80, 35);
            this.tbDataInicial.Name = "tbDataInicial";
            this.tbDataInicial.Size = new System.Drawing.Size(104, 21);
            this.tbDataInicial.TabIndex = 7;
            // 
            // lbDataFinal
            // 
            this.lbDataFinal.AutoSize = true;
            this.lbDataFinal.ForeColor = System.Drawing.Color.DimGray;
            this.lbDataFinal.Location = new System.Drawing.Point(200, 38);
            this.lbDataFinal.Name = "lbDataFinal";
            this.lbDataFinal.Size = new System.Drawing.Size(59, 13);
            this.lbDataFinal.TabIndex = 8;
            this.lbDataFinal.Text = "Data final:";
            // 
            // tbDataFinal
            // 
            this.tbDataFinal.Location = new System.Drawing.Point(265, 35);
            this.tbDataFinal.Name = "tbDataFinal";
            this.tbDataFinal.Size = new System.Drawing.Size(104, 21);
            this.tbDataFinal.TabIndex = 9;
            // 
            // btAplicarFiltro
            // 
            this.btAplicarFiltro.Location = new System.Drawing.Point(380, 34);
            this.btAplicarFiltro.Name = "btAplicarFiltro";
            this.btAplicarFiltro.Size = new System.Drawing.Size(75, 23);
            this.btAplicarFiltro.TabIndex = 10;
            this.btAplicarFiltro.Text = "&Aplicar";
            this.btAplicarFiltro.UseVisualStyleBackColor = true;
            this.btAplicarFiltro.Click += new System.EventHandler(this.btAplicarFiltro_Click);
            // 
            // btCancelarFiltro
            // 
            this.btCancelarFiltro.Location = new System.Drawing.Point(460, 34);
            this.btCancelarFiltro.Name = "btCancelarFiltro";
            this.btCancelarFiltro.Size = new System.Drawing.Size(75, 23);
            this.btCancelarFiltro.TabIndex = 11;
            this.btCancelarFiltro.Text = "Ca&ncelar";
            this.btCancelarFiltro.UseVisualStyleBackColor = true;
            this.btCancelarFiltro.Click += new System.EventHandler(this.btCancelarFiltro_Click);
            // 
            // lbBusca
            // 
            this.lbBusca.AutoSize = true;
            this.lbBusca.ForeColor = System.Drawing.Color.DimGray;
            this.lbBusca.Location = new System.Drawing.Point(550, 38);
            this.lbBusca.Name = "lbBusca";
            this.lbBusca.Size = new System.Drawing.Size(42, 13);
            this.lbBusca.TabIndex = 12;
            this.lbBusca.Text = "Buscar:";
            // 
            // tbBusca
            // 
            this.tbBusca.Location = new System.Drawing.Point(600, 35);
            this.tbBusca.Name = "tbBusca";
            this.tbBusca.Size = new System.Drawing.Size(230, 21);
            this.tbBusca.TabIndex = 13;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Data,
            this.TipoDeMovimento,
            this.NomeDoLocal,
            this.NumeroDoLote,
            this.NumeroDaGTA,
            this.NomeDaEmpresaGTA,
            this.NumeroDocumento,
            this.NomeDoClienteFornecedor,
            this.NumeroDeAnimaisEntrada,
            this.NumeroDeAnimaisSaida,
            this.NumeroDeAnimaisSaldo,
            this.PesoEntrada,
            this.GanhoDePeso,
            this.PesoSaida,
            this.PesoSaldo,
            this.PesoMedio});
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.TabIndex = 2;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            // 
            // Data
            // 
            this.Data.DataPropertyName = "Data";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = "dd/MM/yyyy";
            this.Data.DefaultCellStyle = dataGridViewCellStyle1;
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Data.Width = 75;
            // 
            // TipoDeMovimento
            // 
            this.TipoDeMovimento.DataPropertyName = "TipoDeMovimento";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.TipoDeMovimento.DefaultCellStyle = dataGridViewCellStyle2;
            this.TipoDeMovimento.HeaderText = "Tipo";
            this.TipoDeMovimento.Name = "TipoDeMovimento";
            this.TipoDeMovimento.ReadOnly = true;
            this.TipoDeMovimento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TipoDeMovimento.Width = 110;
            // 
            // NomeDoLocal
            // 
            this.NomeDoLocal.DataPropertyName = "NomeDoLocal";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoLocal.DefaultCellStyle = dataGridViewCellStyle3;
            this.NomeDoLocal.HeaderText = "Local";
            this.NomeDoLocal.Name = "NomeDoLocal";
            this.NomeDoLocal.ReadOnly = true;
            this.NomeDoLocal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDoLocal.Width = 120;
            // 
            // NumeroDoLote
            // 
            this.NumeroDoLote.DataPropertyName = "NumeroDoLote";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDoLote.DefaultCellStyle = dataGridViewCellStyle4;
            this.NumeroDoLote.HeaderText = "Lote";
            this.NumeroDoLote.Name = "NumeroDoLote";
            this.NumeroDoLote.ReadOnly = true;
            this.NumeroDoLote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDoLote.Width = 60;
            // 
            // NumeroDaGTA
            // 
            this.NumeroDaGTA.DataPropertyName = "NumeroDaGTA";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDaGTA.DefaultCellStyle = dataGridViewCellStyle5;
            this.NumeroDaGTA.HeaderText = "GTA";
            this.NumeroDaGTA.Name = "NumeroDaGTA";
            this.NumeroDaGTA.ReadOnly = true;
            this.NumeroDaGTA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDaGTA.Width = 70;
            // 
            // NomeDaEmpresaGTA
            // 
            this.NomeDaEmpresaGTA.DataPropertyName = "NomeDaEmpresaGTA";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaEmpresaGTA.DefaultCellStyle = dataGridViewCellStyle6;
            this.NomeDaEmpresaGTA.HeaderText = "Empresa GTA";
            this.NomeDaEmpresaGTA.Name = "NomeDaEmpresaGTA";
            this.NomeDaEmpresaGTA.ReadOnly = true;
            this.NomeDaEmpresaGTA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaEmpresaGTA.Width = 120;
            // 
            // NumeroDocumento
            // 
            this.NumeroDocumento.DataPropertyName = "NumeroDocumento";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDocumento.DefaultCellStyle = dataGridViewCellStyle7;
            this.NumeroDocumento.HeaderText = "Documento";
            this.NumeroDocumento.Name = "NumeroDocumento";
            this.NumeroDocumento.ReadOnly = true;
            this.NumeroDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDocumento.Width = 80;
            // 
            // NomeDoClienteFornecedor
            // 
            this.NomeDoClienteFornecedor.DataPropertyName = "NomeDoClienteFornecedor";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoClienteFornecedor.DefaultCellStyle = dataGridViewCellStyle8;
            this.NomeDoClienteFornecedor.HeaderText = "Cliente/Fornecedor";
            this.NomeDoClienteFornecedor.Name = "NomeDoClienteFornecedor";
            this.NomeDoClienteFornecedor.ReadOnly = true;
            this.NomeDoClienteFornecedor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDoClienteFornecedor.Width = 140;
            // 
            // NumeroDeAnimaisEntrada
            // 
            this.NumeroDeAnimaisEntrada.DataPropertyName = "NumeroDeAnimaisEntrada";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            this.NumeroDeAnimaisEntrada.DefaultCellStyle = dataGridViewCellStyle9;
            this.NumeroDeAnimaisEntrada.HeaderText = "Entrada";
            this.NumeroDeAnimaisEntrada.Name = "NumeroDeAnimaisEntrada";
            this.NumeroDeAnimaisEntrada.ReadOnly = true;
            this.NumeroDeAnimaisEntrada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDeAnimaisEntrada.Width = 55;
            // 
            // NumeroDeAnimaisSaida
            // 
            this.NumeroDeAnimaisSaida.DataPropertyName = "NumeroDeAnimaisSaida";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            this.NumeroDeAnimaisSaida.DefaultCellStyle = dataGridViewCellStyle10;
            this.NumeroDeAnimaisSaida.HeaderText = "Saída";
            this.NumeroDeAnimaisSaida.Name = "NumeroDeAnimaisSaida";
            this.NumeroDeAnimaisSaida.ReadOnly = true;
            this.NumeroDeAnimaisSaida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDeAnimaisSaida.Width = 55;
            // 
            // NumeroDeAnimaisSaldo
            // 
            this.NumeroDeAnimaisSaldo.DataPropertyName = "NumeroDeAnimaisSaldo";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N0";
            this.NumeroDeAnimaisSaldo.DefaultCellStyle = dataGridViewCellStyle11;
            this.NumeroDeAnimaisSaldo.HeaderText = "Saldo";
            this.NumeroDeAnimaisSaldo.Name = "NumeroDeAnimaisSaldo";
            this.NumeroDeAnimaisSaldo.ReadOnly = true;
            this.NumeroDeAnimaisSaldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDeAnimaisSaldo.Width = 55;
            // 
            // PesoEntrada
            // 
            this.PesoEntrada.DataPropertyName = "PesoEntrada";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.PesoEntrada.DefaultCellStyle = dataGridViewCellStyle12;
            this.PesoEntrada.HeaderText = "Peso entrada";
            this.PesoEntrada.Name = "PesoEntrada";
            this.PesoEntrada.ReadOnly = true;
            this.PesoEntrada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PesoEntrada.Width = 75;
            // 
            // GanhoDePeso
            // 
            this.GanhoDePeso.DataPropertyName = "GanhoDePeso";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.GanhoDePeso.DefaultCellStyle = dataGridViewCellStyle13;
            this.GanhoDePeso.HeaderText = "Ganho de peso";
            this.GanhoDePeso.Name = "GanhoDePeso";
            this.GanhoDePeso.ReadOnly = true;
            this.GanhoDePeso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GanhoDePeso.Width = 75;
            // 
            // PesoSaida
            // 
            this.PesoSaida.DataPropertyName = "PesoSaida";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.PesoSaida.DefaultCellStyle = dataGridViewCellStyle14;
            this.PesoSaida.HeaderText = "Peso saída";
            this.PesoSaida.Name = "PesoSaida";
            this.PesoSaida.ReadOnly = true;
            this.PesoSaida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PesoSaida.Width = 75;
            // 
            // PesoSaldo
            // 
            this.PesoSaldo.DataPropertyName = "PesoSaldo";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.PesoSaldo.DefaultCellStyle = dataGridViewCellStyle15;
            this.PesoSaldo.HeaderText = "Peso saldo";
            this.PesoSaldo.Name = "PesoSaldo";
            this.PesoSaldo.ReadOnly = true;
            this.PesoSaldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PesoSaldo.Width = 75;
            // 
            // PesoMedio
            // 
            this.PesoMedio.DataPropertyName = "PesoMedio";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.PesoMedio.DefaultCellStyle = dataGridViewCellStyle16;
            this.PesoMedio.HeaderText = "Peso médio";
            this.PesoMedio.Name = "PesoMedio";
            this.PesoMedio.ReadOnly = true;
            this.PesoMedio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PesoMedio.Width = 75;
            // 
            // MovimentosDeRebanhoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.panelFiltro);
            this.Controls.Add(this.toolStrip);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MovimentosDeRebanhoView";
            this.Text = "179 - Movimentos de rebanho";
            this.Load += new System.EventHandler(this.movimentosDeRebanhoView_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panelFiltro.ResumeLayout(false);
            this.panelFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
