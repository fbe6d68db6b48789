namespace RenleLia.Views
{
    partial class MovimentoDeRebanhoView
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbData;
        private GRBase.components.DateTextBox tbData;
        private System.Windows.Forms.Label lbTipoDeMovimento;
        private System.Windows.Forms.ComboBox cbTipoDeMovimento;
        private System.Windows.Forms.Label lbLocal;
        private System.Windows.Forms.ComboBox cbLocal;
        private System.Windows.Forms.Label lbLote;
        private System.Windows.Forms.ComboBox cbLote;
        private System.Windows.Forms.Button btIncluirLote;
        private System.Windows.Forms.Button btAlterarLote;
        private System.Windows.Forms.Label lbNumeroDaGTA;
        private System.Windows.Forms.TextBox tbNumeroDaGTA;
        private System.Windows.Forms.Label lbEmpresaGTA;
        private System.Windows.Forms.ComboBox cbEmpresaGTA;
        private System.Windows.Forms.Button btRemoverEmpresaGTA;
        private System.Windows.Forms.Label lbDocumento;
        private System.Windows.Forms.TextBox tbNumeroDocumento;
        private System.Windows.Forms.Label lbPrecoUnitario;
        private GRBase.components.NumericTextBox tbPrecoUnitario;
        private System.Windows.Forms.ComboBox cbUnidadeDoPreco;
        private System.Windows.Forms.Button btCalcularValor;
        private System.Windows.Forms.Label lbNotaDeFornecedor;
        private System.Windows.Forms.Label lbNumeroDaNotaDeFornecedor;
        private System.Windows.Forms.Label lbNomeDoFornecedor;
        private System.Windows.Forms.Label lbNotaDeSaida;
        private System.Windows.Forms.Label lbNumeroDaNotaDeSaida;
        private System.Windows.Forms.Label lbNomeDoCliente;
        private System.Windows.Forms.FlowLayoutPanel panelFuncoes;
        private System.Windows.Forms.LinkLabel lkIncluir;
        private System.Windows.Forms.LinkLabel lkAlterar;
        private System.Windows.Forms.LinkLabel lkExcluir;
        private System.Windows.Forms.LinkLabel lkImportar;
        private System.Windows.Forms.LinkLabel lkConsultarHistoricoDeAnimal;
        private System.Windows.Forms.LinkLabel lkOutrasAcoes;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem miReplicarIdade;
        private System.Windows.Forms.ToolStripMenuItem miReplicarPeso;
        private System.Windows.Forms.ToolStripMenuItem miReplicarFrete;
        private System.Windows.Forms.ToolStripMenuItem miReplicarComissao;
        private System.Windows.Forms.ToolStripMenuItem miReplicarCategoria;
        private System.Windows.Forms.ToolStripMenuItem miReplicarRaca;
        private System.Windows.Forms.ToolStripMenuItem miReplicarProcedencia;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoDoAnimal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Categoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaRaca;
        private System.Windows.Forms.DataGridViewTextBoxColumn Procedencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn Idade;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaixaEtaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn Peso;
        private System.Windows.Forms.DataGridViewTextBoxColumn PesoCarcaca;
        private System.Windows.Forms.DataGridViewTextBoxColumn RendimentoCarcaca;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorFrete;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorComissao;
        private System.Windows.Forms.DataGridViewLinkColumn Observacoes;
        private System.Windows.Forms.Label lbContagemDeAnimais;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.OpenFileDialog ofArquivo;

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

        #region Código gerado pelo Windows Form Designer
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
            this.components = new System.ComponentModel.Container();
            this.lbData = new System.Windows.Forms.Label();
            this.tbData = new GRBase.components.DateTextBox();
            this.lbTipoDeMovimento = new System.Windows.Forms.Label();
            this.cbTipoDeMovimento = new System.Windows.Forms.ComboBox();
            this.lbLocal = new System.Windows.Forms.Label();
            this.cbLocal = new System.Windows.Forms.ComboBox();
            this.lbLote = new System.Windows.Forms.Label();
            this.cbLote = new System.Windows.Forms.ComboBox();
            this.btIncluirLote = new System.Windows.Forms.Button();
            this.btAlterarLote = new System.Windows.Forms.Button();
            this.lbNumeroDaGTA = new System.Windows.Forms.Label();
            this.tbNumeroDaGTA = new System.Windows.Forms.TextBox();
            this.lbEmpresaGTA = new System.Windows.Forms.Label();
            this.cbEmpresaGTA = new System.Windows.Forms.ComboBox();
            this.btRemoverEmpresaGTA = new System.Windows.Forms.Button();
            this.lbDocumento = new System.Windows.Forms.Label();
            this.tbNumeroDocumento = new System.Windows.Forms.TextBox();
            this.lbPrecoUnitario = new System.Windows.Forms.Label();
            this.tbPrecoUnitario = new GRBase.components.NumericTextBox();
            this.cbUnidadeDoPreco = new System.Windows.Forms.ComboBox();
            this.btCalcularValor = new System.Windows.Forms.Button();
            this.lbNotaDeFornecedor = new System.Windows.Forms.Label();
            this.lbNumeroDaNotaDeFornecedor = new System.Windows.Forms.Label();
            this.lbNomeDoFornecedor = new System.Windows.Forms.Label();
            this.lbNotaDeSaida = new System.Windows.Forms.Label();
            this.lbNumeroDaNotaDeSaida = new System.Windows.Forms.Label();
            this.lbNomeDoCliente = new System.Windows.Forms.Label();
            this.panelFuncoes = new System.Windows.Forms.FlowLayoutPanel();
            this.lkIncluir = new System.Windows.Forms.LinkLabel();
            this.lkAlterar = new System.Windows.Forms.LinkLabel();
            this.lkExcluir = new System.Windows.Forms.LinkLabel();
            this.lkImportar = new System.Windows.Forms.LinkLabel();
            this.lkConsultarHistoricoDeAnimal = new System.Windows.Forms.LinkLabel();
            this.lkOutrasAcoes = new System.Windows.Forms.LinkLabel();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miReplicarIdade = new System.Windows.Forms.ToolStripMenuItem();
            this.miReplicarPeso = new System.Windows.Forms.ToolStripMenuItem();
            this.miReplicarFrete = new System.Windows.Forms.ToolStripMenuItem();
            this.miReplicarComissao = new System.Windows.Forms.ToolStripMenuItem();
            this.miReplicarCategoria = new System.Windows.Forms.ToolStripMenuItem();
            this.miReplicarRaca = new System.Windows.Forms.ToolStripMenuItem();
            this.miReplicarProcedencia = new System.Windows.Forms.ToolStripMenuItem();
            this.grid = new System.Windows.Forms.DataGridView();
            this.CodigoDoAnimal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Categoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaRaca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Procedencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Idade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaixaEtaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Peso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoCarcaca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RendimentoCarcaca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorFrete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorComissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Observacoes = new System.Windows.Forms.DataGridViewLinkColumn();
            this.lbContagemDeAnimais = new System.Windows.Forms.Label();
            this.btSalvar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ofArquivo = new System.Windows.Forms.OpenFileDialog();
            this.panelFuncoes.SuspendLayout();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // lbData
            // 
            this.lbData.AutoSize = true;
            this.lbData.ForeColor = System.Drawing.Color.DimGray;
            this.lbData.Location = new System.Drawing.Point(10, 13);
            this.lbData.Name = "lbData";
            this.lbData.Size = new System.Drawing.Size(43, 13);
            this.lbData.TabIndex = 0;
            this.lbData.Text = "Data: *";
            // 
            // tbData
            // 
            this.tbData.Location = new System.Drawing.Point(120, 10);
            this.tbData.Name = "tbData";
            this.tbData.Size = new System.Drawing.Size(104, 21);
            this.tbData.TabIndex = 1;
            // 
            // lbTipoDeMovimento
            // 
            this.lbTipoDeMovimento.AutoSize = true;
            this.lbTipoDeMovimento.ForeColor = System.Drawing.Color.DimGray;
            this.lbTipoDeMovimento.Location = new System.Drawing.Point(250, 13);
            this.lbTipoDeMovimento.Name = "lbTipoDeMovimento";
            this.lbTipoDeMovimento.Size = new System.Drawing.Size(110, 13);
            this.lbTipoDeMovimento.TabIndex = 2;
            this.lbTipoDeMovimento.Text = "Tipo de movimento: *";
            // 
            // cbTipoDeMovimento
            // 
            this.cbTipoDeMovimento.DisplayMember = "Nome";
            this.cbTipoDeMovimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoDeMovimento.FormattingEnabled = true;
            this.cbTipoDeMovimento.Location = new System.Drawing.Point(370, 10);
            this.cbTipoDeMovimento.Name = "cbTipoDeMovimento";
            this.cbTipoDeMovimento.Size = new System.Drawing.Size(200, 21);
            this.cbTipoDeMovimento.TabIndex = 3;
            this.cbTipoDeMovimento.ValueMember = "Id";
            // 
            // lbLocal
            // 
            this.lbLocal.AutoSize = true;
            this.lbLocal.ForeColor = System.Drawing.Color.DimGray;
            this.lbLocal.Location = new System.Drawing.Point(10, 40);
            this.lbLocal.Name = "lbLocal";
            this.lbLocal.Size = new System.Drawing.Size(45, 13);
            this.lbLocal.TabIndex = 4;
            this.lbLocal.Text = "Local: *";
            // 
            // cbLocal
            // 
            this.cbLocal.DisplayMember = "Nome";
            this.cbLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocal.FormattingEnabled = true;
            this.cbLocal.Location = new System.Drawing.Point(120, 37);
            this.cbLocal.Name = "cbLocal";
            this.cbLocal.Size = new System.Drawing.Size(250, 21);
            this.cbLocal.TabIndex = 5;
            this.cbLocal.ValueMember = "Id";
            // 
            // lbLote
            // 
            this.lbLote.AutoSize = true;
            this.lbLote.ForeColor = System.Drawing.Color.DimGray;
            this.lbLote.Location = new System.Drawing.Point(385, 40);
            this.lbLote.Name = "lbLote";
            this.lbLote.Size = new System.Drawing.Size(31, 13);
            this.lbLote.TabIndex = 6;
            this.lbLote.Text = "Lote:";
            // 
            // cbLote
            // 
            this.cbLote.DisplayMember = "Numero";
            this.cbLote.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLote.FormattingEnabled = true;
            this.cbLote.Location = new System.Drawing.Point(420, 37);
            this.cbLote.Name = "cbLote";
            this.cbLote.Size = new System.Drawing.Size(120, 21);
            this.cbLote.TabIndex = 7;
            this.cbLote.ValueMember = "Id";
            // 
            // btIncluirLote
            // 
            this.btIncluirLote.Location = new System.Drawing.Point(545, 36);
            this.btIncluirLote.Name = "btIncluirLote";
            this.btIncluirLote.Size = new System.Drawing.Size(55, 23);
            this.btIncluirLote.TabIndex = 8;
            this.btIncluirLote.Text = "Incluir";
            this.btIncluirLote.UseVisualStyleBackColor = true;
            this.btIncluirLote.Click += new System.EventHandler(this.btIncluirLote_Click);
            // 
            // btAlterarLote
            // 
            this.btAlterarLote.Location = new System.Drawing.Point(603, 36);
            this.btAlterarLote.Name = "btAlterarLote";
            this.btAlterarLote.Size = new System.Drawing.Size(55, 23);
            this.btAlterarLote.TabIndex = 9;
            this.btAlterarLote.Text = "Alterar";
            this.btAlterarLote.UseVisualStyleBackColor = true;
            this.btAlterarLote.Click += new System.EventHandler(this.btAlterarLote_Click);
            // 
            // lbNumeroDaGTA
            // 
            this.lbNumeroDaGTA.AutoSize = true;
            this.lbNumeroDaGTA.ForeColor = System.Drawing.Color.DimGray;
            this.lbNumeroDaGTA.Location = new System.Drawing.Point(10, 67);
            this.lbNumeroDaGTA.Name = "lbNumeroDaGTA";
            this.lbNumeroDaGTA.Size = new System.Drawing.Size(45, 13);
            this.lbNumeroDaGTA.TabIndex = 10;
            this.lbNumeroDaGTA.Text = "Nº GTA:";
            // 
            // tbNumeroDaGTA
            // 
            this.tbNumeroDaGTA.Location = new System.Drawing.Point(120, 64);
            this.tbNumeroDaGTA.Name = "tbNumeroDaGTA";
            this.tbNumeroDaGTA.Size = new System.Drawing.Size(120, 21);
            this.tbNumeroDaGTA.TabIndex = 11;
            this.tbNumeroDaGTA.MaxLength = 30;
            // 
            // lbEmpresaGTA
            // 
            this.lbEmpresaGTA.AutoSize = true;
            this.lbEmpresaGTA.ForeColor = System.Drawing.Color.DimGray;
            this.lbEmpresaGTA.Location = new System.Drawing.Point(250, 67);
            this.lbEmpresaGTA.Name = "lbEmpresaGTA";
            this.lbEmpresaGTA.Size = new System.Drawing.Size(72, 13);
            this.lbEmpresaGTA.TabIndex = 12;
            this.lbEmpresaGTA.Text = "Empresa GTA:";
            // 
            // cbEmpresaGTA
            // 
            this.cbEmpresaGTA.DisplayMember = "RazaoSocial";
            this.cbEmpresaGTA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmpresaGTA.FormattingEnabled = true;
            this.cbEmpresaGTA.Location = new System.Drawing.Point(370, 64);
            this.cbEmpresaGTA.Name = "cbEmpresaGTA";
            this.cbEmpresaGTA.Size = new System.Drawing.Size(300, 21);
            this.cbEmpresaGTA.TabIndex = 13;
            this.cbEmpresaGTA.ValueMember = "Id";
            // 
            // btRemoverEmpresaGTA
            // 
            this.btRemoverEmpresaGTA.Location = new System.Drawing.Point(673, 63);
            this.btRemoverEmpresaGTA.Name = "btRemoverEmpresaGTA";
            this.btRemoverEmpresaGTA.Size = new System.Drawing.Size(23, 23);
            this.btRemoverEmpresaGTA.TabIndex = 14;
            this.btRemoverEmpresaGTA.Text = "X";
            this.btRemoverEmpresaGTA.UseVisualStyleBackColor = true;
            this.btRemoverEmpresaGTA.Click += new System.EventHandler(this.btRemoverEmpresaGTA_Click);
            this.toolTip.SetToolTip(this.btRemoverEmpresaGTA, "Limpar empresa GTA");
            // 
            // lbDocumento
            // 
            this.lbDocumento.AutoSize = true;
            this.lbDocumento.ForeColor = System.Drawing.Color.DimGray;
            this.lbDocumento.Location = new System.Drawing.Point(10, 94);
            this.lbDocumento.Name = "lbDocumento";
            this.lbDocumento.Size = new System.Drawing.Size(62, 13);
            this.lbDocumento.TabIndex = 15;
            this.lbDocumento.Text = "Documento:";
            // 
            // tbNumeroDocumento
            // 
            this.tbNumeroDocumento.Location = new System.Drawing.Point(120, 91);
            this.tbNumeroDocumento.Name = "tbNumeroDocumento";
            this.tbNumeroDocumento.Size = new System.Drawing.Size(120, 21);
            this.tbNumeroDocumento.TabIndex = 16;
            this.tbNumeroDocumento.MaxLength = 30;
            // 
            // lbPrecoUnitario
            // 
            this.lbPrecoUnitario.AutoSize = true;
            this.lbPrecoUnitario.ForeColor = System.Drawing.Color.DimGray;
            this.lbPrecoUnitario.Location = new System.Drawing.Point(250, 94);
            this.lbPrecoUnitario.Name = "lbPrecoUnitario";
            this.lbPrecoUnitario.Size = new System.Drawing.Size(80, 13);
            this.lbPrecoUnitario.TabIndex = 17;
            this.lbPrecoUnitario.Text = "Preço unitário:";
            // 
            // tbPrecoUnitario
            // 
            this.tbPrecoUnitario.Location = new System.Drawing.Point(370, 91);
            this.tbPrecoUnitario.Name = "tbPrecoUnitario";
            this.tbPrecoUnitario.Size = new System.Drawing.Size(90, 21);
            this.tbPrecoUnitario.TabIndex = 18;
            this.tbPrecoUnitario.AllowedDecimalPlaces = 2;
            this.tbPrecoUnitario.AllowGroupSeparator = true;
            // 
            // cbUnidadeDoPreco
            // 
            this.cbUnidadeDoPreco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnidadeDoPreco.FormattingEnabled = true;
            this.cbUnidadeDoPreco.Location = new System.Drawing.Point(465, 91);
            this.cbUnidadeDoPreco.Name = "cbUnidadeDoPreco";
            this.cbUnidadeDoPreco.Size = new System.Drawing.Size(80, 21);
            this.cbUnidadeDoPreco.TabIndex = 19;
            // 
            // btCalcularValor
            // 
            this.btCalcularValor.Location = new System.Drawing.Point(550, 90);
            this.btCalcularValor.Name = "btCalcularValor";
            this.btCalcularValor.Size = new System.Drawing.Size(100, 23);
            this.btCalcularValor.TabIndex = 20;
            this.btCalcularValor.Text = "Calcular valor";
            this.btCalcularValor.UseVisualStyleBackColor = true;
            this.btCalcularValor.Click += new System.EventHandler(this.btCalcularValor_Click);
            // 
            // lbNotaDeFornecedor
            // 
            this.lbNotaDeFornecedor.AutoSize = true;
            this.lbNotaDeFornecedor.ForeColor = System.Drawing.Color.DimGray;
            this.lbNotaDeFornecedor.Location = new System.Drawing.Point(10, 121);
            this.lbNotaDeFornecedor.Name = "lbNotaDeFornecedor";
            this.lbNotaDeFornecedor.Size = new System.Drawing.Size(80, 13);
            this.lbNotaDeFornecedor.TabIndex = 21;
            this.lbNotaDeFornecedor.Text = "NF fornecedor:";
            // 
            // lbNumeroDaNotaDeFornecedor
            // 
            this.lbNumeroDaNotaDeFornecedor.AutoEllipsis = true;
            this.lbNumeroDaNotaDeFornecedor.Location = new System.Drawing.Point(120, 121);
            this.lbNumeroDaNotaDeFornecedor.Name = "lbNumeroDaNotaDeFornecedor";
            this.lbNumeroDaNotaDeFornecedor.Size = new System.Drawing.Size(95, 13);
            this.lbNumeroDaNotaDeFornecedor.TabIndex = 22;
            this.lbNumeroDaNotaDeFornecedor.Text = "";
            // 
            // lbNomeDoFornecedor
            // 
            this.lbNomeDoFornecedor.AutoEllipsis = true;
            this.lbNomeDoFornecedor.Location = new System.Drawing.Point(220, 121);
            this.lbNomeDoFornecedor.Name = "lbNomeDoFornecedor";
            this.lbNomeDoFornecedor.Size = new System.Drawing.Size(270, 13);
            this.lbNomeDoFornecedor.TabIndex = 23;
            this.lbNomeDoFornecedor.Text = "";
            // 
            // lbNotaDeSaida
            // 
            this.lbNotaDeSaida.AutoSize = true;
            this.lbNotaDeSaida.ForeColor = System.Drawing.Color.DimGray;
            this.lbNotaDeSaida.Location = new System.Drawing.Point(500, 121);
            this.lbNotaDeSaida.Name = "lbNotaDeSaida";
            this.lbNotaDeSaida.Size = new System.Drawing.Size(65, 13);
            this.lbNotaDeSaida.TabIndex = 24;
            this.lbNotaDeSaida.Text = "NF de saída:";
            // 
            // lbNumeroDaNotaDeSaida
            // 
            this.lbNumeroDaNotaDeSaida.AutoEllipsis = true;
            this.lbNumeroDaNotaDeSaida.Location = new System.Drawing.Point(590, 121);
            this.lbNumeroDaNotaDeSaida.Name = "lbNumeroDaNotaDeSaida";
            this.lbNumeroDaNotaDeSaida.Size = new System.Drawing.Size(95, 13);
            this.lbNumeroDaNotaDeSaida.TabIndex = 25;
            this.lbNumeroDaNotaDeSaida.Text = "";
            // 
            // lbNomeDoCliente
            // 
            this.lbNomeDoCliente.AutoEllipsis = true;
            this.lbNomeDoCliente.Location = new System.Drawing.Point(690, 121);
            this.lbNomeDoCliente.Name = "lbNomeDoCliente";
            this.lbNomeDoCliente.Size = new System.Drawing.Size(280, 13);
            this.lbNomeDoCliente.TabIndex = 26;
            this.lbNomeDoCliente.Text = "";
            // 
            // panelFuncoes
            // 
            this.panelFuncoes.Controls.Add(this.lkIncluir);
            this.panelFuncoes.Controls.Add(this.lkAlterar);
            this.panelFuncoes.Controls.Add(this.lkExcluir);
            this.panelFuncoes.Controls.Add(this.lkImportar);
            this.panelFuncoes.Controls.Add(this.lkConsultarHistoricoDeAnimal);
            this.panelFuncoes.Controls.Add(this.lkOutrasAcoes);
            this.panelFuncoes.Location = new System.Drawing.Point(10, 140);
            this.panelFuncoes.Name = "panelFuncoes";
            this.panelFuncoes.Size = new System.Drawing.Size(960, 20);
            this.panelFuncoes.TabIndex = 27;
            // 
            // lkIncluir
            // 
            this.lkIncluir.AutoSize = true;
            this.lkIncluir.Name = "lkIncluir";
            this.lkIncluir.TabIndex = 0;
            this.lkIncluir.TabStop = true;
            this.lkIncluir.Text = "Incluir animal";
            this.lkIncluir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkIncluir_LinkClicked);
            // 
            // lkAlterar
            // 
            this.lkAlterar.AutoSize = true;
            this.lkAlterar.Name = "lkAlterar";
            this.lkAlterar.TabIndex = 1;
            this.lkAlterar.TabStop = true;
            this.lkAlterar.Text = "Alterar animal";
            this.lkAlterar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkAlterar_LinkClicked);
            // 
            // lkExcluir
            // 
            this.lkExcluir.AutoSize = true;
            this.lkExcluir.Name = "lkExcluir";
            this.lkExcluir.TabIndex = 2;
            this.lkExcluir.TabStop = true;
            this.lkExcluir.Text = "Excluir animal";
            this.lkExcluir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkExcluir_LinkClicked);
            // 
            // lkImportar
            // 
            this.lkImportar.AutoSize = true;
            this.lkImportar.Name = "lkImportar";
            this.lkImportar.TabIndex = 3;
            this.lkImportar.TabStop = true;
            this.lkImportar.Text = "Importar do Excel";
            this.lkImportar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkImportar_LinkClicked);
            // 
            // lkConsultarHistoricoDeAnimal
            // 
            this.lkConsultarHistoricoDeAnimal.AutoSize = true;
            this.lkConsultarHistoricoDeAnimal.Name = "lkConsultarHistoricoDeAnimal";
            this.lkConsultarHistoricoDeAnimal.TabIndex = 4;
            this.lkConsultarHistoricoDeAnimal.TabStop = true;
            this.lkConsultarHistoricoDeAnimal.Text = "Histórico do animal";
            this.lkConsultarHistoricoDeAnimal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkConsultarHistoricoDeAnimal_LinkClicked);
            // 
            // lkOutrasAcoes
            // 
            this.lkOutrasAcoes.AutoSize = true;
            this.lkOutrasAcoes.Name = "lkOutrasAcoes";
            this.lkOutrasAcoes.TabIndex = 5;
            this.lkOutrasAcoes.TabStop = true;
            this.lkOutrasAcoes.Text = "Outras ações";
            this.lkOutrasAcoes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkOutrasAcoes_LinkClicked);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miReplicarIdade,
            this.miReplicarPeso,
            this.miReplicarFrete,
            this.miReplicarComissao,
            this.miReplicarCategoria,
            this.miReplicarRaca,
            this.miReplicarProcedencia});
            this.contextMenu.Name = "contextMenu";
            // 
            // miReplicarIdade
            // 
            this.miReplicarIdade.Name = "miReplicarIdade";
            this.miReplicarIdade.Text = "Replicar idade";
            this.miReplicarIdade.Click += new System.EventHandler(this.miReplicarIdade_Click);
            // 
            // miReplicarPeso
            // 
            this.miReplicarPeso.Name = "miReplicarPeso";
            this.miReplicarPeso.Text = "Replicar peso";
            this.miReplicarPeso.Click += new System.EventHandler(this.miReplicarPeso_Click);
            // 
            // miReplicarFrete
            // 
            this.miReplicarFrete.Name = "miReplicarFrete";
            this.miReplicarFrete.Text = "Replicar frete";
            this.miReplicarFrete.Click += new System.EventHandler(this.miReplicarFrete_Click);
            // 
            // miReplicarComissao
            // 
            this.miReplicarComissao.Name = "miReplicarComissao";
            this.miReplicarComissao.Text = "Replicar comissão";
            this.miReplicarComissao.Click += new System.EventHandler(this.miReplicarComissao_Click);
            // 
            // miReplicarCategoria
            // 
            this.miReplicarCategoria.Name = "miReplicarCategoria";
            this.miReplicarCategoria.Text = "Replicar categoria";
            this.miReplicarCategoria.Click += new System.EventHandler(this.miReplicarCategoria_Click);
            // 
            // miReplicarRaca
            // 
            this.miReplicarRaca.Name = "miReplicarRaca";
            this.miReplicarRaca.Text = "Replicar raça";
            this.miReplicarRaca.Click += new System.EventHandler(this.miReplicarRaca_Click);
            // 
            // miReplicarProcedencia
            // 
            this.miReplicarProcedencia.Name = "miReplicarProcedencia";
            this.miReplicarProcedencia.Text = "Replicar procedência";
            this.miReplicarProcedencia.Click += new System.EventHandler(this.miReplicarProcedencia_Click);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CodigoDoAnimal,
            this.Categoria,
            this.NomeDaRaca,
            this.Procedencia,
            this.Idade,
            this.FaixaEtaria,
            this.Peso,
            this.PesoCarcaca,
            this.RendimentoCarcaca,
            this.Valor,
            this.ValorFrete,
            this.ValorComissao,
            this.Observacoes});
            this.grid.Location = new System.Drawing.Point(10, 164);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grid.Size = new System.Drawing.Size(960, 420);
            this.grid.TabIndex = 28;
            this.grid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grid_CellBeginEdit);
            this.grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellContentClick);
            this.grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grid_CellFormatting);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            this.grid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            // 
            // CodigoDoAnimal
            // 
            this.CodigoDoAnimal.DataPropertyName = "CodigoDoAnimal";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CodigoDoAnimal.DefaultCellStyle = dataGridViewCellStyle1;
            this.CodigoDoAnimal.HeaderText = "Código";
            this.CodigoDoAnimal.Name = "CodigoDoAnimal";
            this.CodigoDoAnimal.ReadOnly = true;
            this.CodigoDoAnimal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CodigoDoAnimal.Width = 80;
            // 
            // Categoria
            // 
            this.Categoria.DataPropertyName = "Categoria";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Categoria.DefaultCellStyle = dataGridViewCellStyle2;
            this.Categoria.HeaderText = "Categoria";
            this.Categoria.Name = "Categoria";
            this.Categoria.ReadOnly = true;
            this.Categoria.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Categoria.Width = 80;
            // 
            // NomeDaRaca
            // 
            this.NomeDaRaca.DataPropertyName = "NomeDaRaca";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaRaca.DefaultCellStyle = dataGridViewCellStyle3;
            this.NomeDaRaca.HeaderText = "Raça";
            this.NomeDaRaca.Name = "NomeDaRaca";
            this.NomeDaRaca.ReadOnly = true;
            this.NomeDaRaca.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaRaca.Width = 80;
            // 
            // Procedencia
            // 
            this.Procedencia.DataPropertyName = "Procedencia";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Procedencia.DefaultCellStyle = dataGridViewCellStyle4;
            this.Procedencia.HeaderText = "Procedência";
            this.Procedencia.Name = "Procedencia";
            this.Procedencia.ReadOnly = true;
            this.Procedencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Procedencia.Width = 90;
            // 
            // Idade
            // 
            this.Idade.DataPropertyName = "Idade";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.Idade.DefaultCellStyle = dataGridViewCellStyle5;
            this.Idade.HeaderText = "Idade (meses)";
            this.Idade.Name = "Idade";
            this.Idade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Idade.Width = 55;
            // 
            // FaixaEtaria
            // 
            this.FaixaEtaria.DataPropertyName = "FaixaEtaria";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.FaixaEtaria.DefaultCellStyle = dataGridViewCellStyle6;
            this.FaixaEtaria.HeaderText = "Faixa etária";
            this.FaixaEtaria.Name = "FaixaEtaria";
            this.FaixaEtaria.ReadOnly = true;
            this.FaixaEtaria.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FaixaEtaria.Width = 90;
            // 
            // Peso
            // 
            this.Peso.DataPropertyName = "Peso";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.Peso.DefaultCellStyle = dataGridViewCellStyle7;
            this.Peso.HeaderText = "Peso (Kg)";
            this.Peso.Name = "Peso";
            this.Peso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Peso.Width = 70;
            // 
            // PesoCarcaca
            // 
            this.PesoCarcaca.DataPropertyName = "PesoCarcaca";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.PesoCarcaca.DefaultCellStyle = dataGridViewCellStyle8;
            this.PesoCarcaca.HeaderText = "Peso carcaça (Kg)";
            this.PesoCarcaca.Name = "PesoCarcaca";
            this.PesoCarcaca.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PesoCarcaca.Width = 70;
            // 
            // RendimentoCarcaca
            // 
            this.RendimentoCarcaca.DataPropertyName = "RendimentoCarcaca";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.RendimentoCarcaca.DefaultCellStyle = dataGridViewCellStyle9;
            this.RendimentoCarcaca.HeaderText = "Rendimento carcaça (%)";
            this.RendimentoCarcaca.Name = "RendimentoCarcaca";
            this.RendimentoCarcaca.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RendimentoCarcaca.Width = 75;
            // 
            // Valor
            // 
            this.Valor.DataPropertyName = "Valor";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.Valor.DefaultCellStyle = dataGridViewCellStyle10;
            this.Valor.HeaderText = "Valor (R$)";
            this.Valor.Name = "Valor";
            this.Valor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Valor.Width = 80;
            // 
            // ValorFrete
            // 
            this.ValorFrete.DataPropertyName = "ValorFrete";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.ValorFrete.DefaultCellStyle = dataGridViewCellStyle11;
            this.ValorFrete.HeaderText = "Frete (R$)";
            this.ValorFrete.Name = "ValorFrete";
            this.ValorFrete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorFrete.Width = 70;
            // 
            // ValorComissao
            // 
            this.ValorComissao.DataPropertyName = "ValorComissao";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.ValorComissao.DefaultCellStyle = dataGridViewCellStyle12;
            this.ValorComissao.HeaderText = "Comissão (R$)";
            this.ValorComissao.Name = "ValorComissao";
            this.ValorComissao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorComissao.Width = 70;
            // 
            // Observacoes
            // 
            this.Observacoes.DataPropertyName = "Observacoes";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Observacoes.DefaultCellStyle = dataGridViewCellStyle13;
            this.Observacoes.HeaderText = "Observações";
            this.Observacoes.Name = "Observacoes";
            this.Observacoes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Observacoes.Width = 120;
            // 
            // lbContagemDeAnimais
            // 
            this.lbContagemDeAnimais.AutoSize = true;
            this.lbContagemDeAnimais.Location = new System.Drawing.Point(10, 600);
            this.lbContagemDeAnimais.Name = "lbContagemDeAnimais";
            this.lbContagemDeAnimais.Size = new System.Drawing.Size(150, 13);
            this.lbContagemDeAnimais.TabIndex = 29;
            this.lbContagemDeAnimais.Text = "";
            this.lbContagemDeAnimais.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // btSalvar
            // 
            this.btSalvar.Location = new System.Drawing.Point(814, 595);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 30;
            this.btSalvar.Text = "&Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            this.btSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(895, 595);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 31;
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // ofArquivo
            // 
            this.ofArquivo.Filter = "Planilhas do Excel (*.xlsx)|*.xlsx";
            // 
            // MovimentoDeRebanhoView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(980, 628);
            this.Controls.Add(this.lbData);
            this.Controls.Add(this.tbData);
            this.Controls.Add(this.lbTipoDeMovimento);
            this.Controls.Add(this.cbTipoDeMovimento);
            this.Controls.Add(this.lbLocal);
            this.Controls.Add(this.cbLocal);
            this.Controls.Add(this.lbLote);
            this.Controls.Add(this.cbLote);
            this.Controls.Add(this.btIncluirLote);
            this.Controls.Add(this.btAlterarLote);
            this.Controls.Add(this.lbNumeroDaGTA);
            this.Controls.Add(this.tbNumeroDaGTA);
            this.Controls.Add(this.lbEmpresaGTA);
            this.Controls.Add(this.cbEmpresaGTA);
            this.Controls.Add(this.btRemoverEmpresaGTA);
            this.Controls.Add(this.lbDocumento);
            this.Controls.Add(this.tbNumeroDocumento);
            this.Controls.Add(this.lbPrecoUnitario);
            this.Controls.Add(this.tbPrecoUnitario);
            this.Controls.Add(this.cbUnidadeDoPreco);
            this.Controls.Add(this.btCalcularValor);
            this.Controls.Add(this.lbNotaDeFornecedor);
            this.Controls.Add(this.lbNumeroDaNotaDeFornecedor);
            this.Controls.Add(this.lbNomeDoFornecedor);
            this.Controls.Add(this.lbNotaDeSaida);
            this.Controls.Add(this.lbNumeroDaNotaDeSaida);
            this.Controls.Add(this.lbNomeDoCliente);
            this.Controls.Add(this.panelFuncoes);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.lbContagemDeAnimais);
            this.Controls.Add(this.btSalvar);
            this.Controls.Add(this.btCancelar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(760, 400);
            this.Name = "MovimentoDeRebanhoView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "179 - Movimento de rebanho";
            this.Load += new System.EventHandler(this.movimentoDeRebanhoView_Load);
            this.panelFuncoes.ResumeLayout(false);
            this.panelFuncoes.PerformLayout();
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
