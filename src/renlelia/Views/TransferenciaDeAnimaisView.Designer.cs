namespace RenleLia.Views
{
    partial class TransferenciaDeAnimaisView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferenciaDeAnimaisView));
            this.btCancelar = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.panelExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.lbContagemDeAnimais = new System.Windows.Forms.Label();
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelInterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDestino = new System.Windows.Forms.FlowLayoutPanel();
            this.cbLocalDeDestino = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbLoteDeDestino = new System.Windows.Forms.ComboBox();
            this.btIncluirLoteDeDestino = new System.Windows.Forms.Button();
            this.btAlterarLoteDeDestino = new System.Windows.Forms.Button();
            this.tbNumeroDaGTA = new System.Windows.Forms.TextBox();
            this.panelOrigem = new System.Windows.Forms.FlowLayoutPanel();
            this.cbLocalDeOrigem = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbLoteDeOrigem = new System.Windows.Forms.ComboBox();
            this.btIncluirLoteDeOrigem = new System.Windows.Forms.Button();
            this.btAlterarLoteDeOrigem = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbPrecoUnitario = new GRBase.components.NumericTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbUnidadeDoPreco = new System.Windows.Forms.ComboBox();
            this.btCalcularValor = new System.Windows.Forms.Button();
            this.tbNumeroDocumento = new System.Windows.Forms.TextBox();
            this.panelMovimentos = new System.Windows.Forms.Panel();
            this.panelFuncoes = new System.Windows.Forms.FlowLayoutPanel();
            this.lkIncluir = new System.Windows.Forms.LinkLabel();
            this.lkExcluir = new System.Windows.Forms.LinkLabel();
            this.lkImportar = new System.Windows.Forms.LinkLabel();
            this.lkExportar = new System.Windows.Forms.LinkLabel();
            this.contextMenuExportar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportarParaPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.lkConsultarHistoricoDeAnimal = new System.Windows.Forms.LinkLabel();
            this.lkOutrasAcoes = new System.Windows.Forms.LinkLabel();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miReplicarIdade = new System.Windows.Forms.ToolStripMenuItem();
            this.miReplicarPeso = new System.Windows.Forms.ToolStripMenuItem();
            this.label4 = new System.Windows.Forms.Label();
            this.gridMovimentos = new System.Windows.Forms.DataGridView();
            this.Imagem = new System.Windows.Forms.DataGridViewImageColumn();
            this.CodigoDoAnimal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Categoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaRaca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Idade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Peso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itensBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tbData = new GRBase.components.DateTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbEmpresaGTA = new System.Windows.Forms.ComboBox();
            this.btRemoverEmpresaGTA = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ofArquivo = new System.Windows.Forms.OpenFileDialog();
            this.panelExterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.panelInterno.SuspendLayout();
            this.panelDestino.SuspendLayout();
            this.panelOrigem.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelMovimentos.SuspendLayout();
            this.panelFuncoes.SuspendLayout();
            this.contextMenuExportar.SuspendLayout();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMovimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itensBindingSource)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.AutoSize = true;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancelar.Location = new System.Drawing.Point(721, 10);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSalvar.AutoSize = true;
            this.btSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSalvar.Location = new System.Drawing.Point(640, 10);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "&Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // panelExterno
            // 
            this.panelExterno.AutoSize = true;
            this.panelExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelExterno.ColumnCount = 1;
            this.panelExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelExterno.Controls.Add(this.panelDados, 0, 0);
            this.panelExterno.Location = new System.Drawing.Point(0, 0);
            this.panelExterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelExterno.Name = "panelExterno";
            this.panelExterno.Padding = new System.Windows.Forms.Padding(4);
            this.panelExterno.RowCount = 2;
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelExterno.Size = new System.Drawing.Size(804, 646);
            this.panelExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.lbContagemDeAnimais);
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Location = new System.Drawing.Point(4, 609);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(796, 33);
            this.panelBotoes.TabIndex = 1;
            // 
            // lbContagemDeAnimais
            // 
            this.lbContagemDeAnimais.AutoSize = true;
            this.lbContagemDeAnimais.Location = new System.Drawing.Point(4, 10);
            this.lbContagemDeAnimais.Name = "lbContagemDeAnimais";
            this.lbContagemDeAnimais.Size = new System.Drawing.Size(113, 13);
            this.lbContagemDeAnimais.TabIndex = 3;
            this.lbContagemDeAnimais.Text = "lbContagemDeAnimais";
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.panelInterno);
            this.panelDados.Location = new System.Drawing.Point(4, 4);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(6, 10, 6, 6);
            this.panelDados.Size = new System.Drawing.Size(796, 605);
            this.panelDados.TabIndex = 0;
            // 
            // panelInterno
            // 
            this.panelInterno.AutoSize = true;
            this.panelInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelInterno.ColumnCount = 2;
            this.panelInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelInterno.Controls.Add(this.panelDestino, 1, 2);
            this.panelInterno.Controls.Add(this.tbNumeroDaGTA, 1, 3);
            this.panelInterno.Controls.Add(this.panelOrigem, 1, 1);
            this.panelInterno.Controls.Add(this.label9, 0, 4);
            this.panelInterno.Controls.Add(this.label5, 0, 6);
            this.panelInterno.Controls.Add(this.label8, 0, 3);
            this.panelInterno.Controls.Add(this.flowLayoutPanel1, 1, 6);
            this.panelInterno.Controls.Add(this.tbNumeroDocumento, 1, 5);
            this.panelInterno.Controls.Add(this.panelMovimentos, 0, 7);
            this.panelInterno.Controls.Add(this.label1, 0, 2);
            this.panelInterno.Controls.Add(this.tbData, 1, 0);
            this.panelInterno.Controls.Add(this.label3, 0, 0);
            this.panelInterno.Controls.Add(this.label2, 0, 1);
            this.panelInterno.Controls.Add(this.label6, 0, 5);
            this.panelInterno.Controls.Add(this.flowLayoutPanel2, 1, 4);
            this.panelInterno.Location = new System.Drawing.Point(6, 10);
            this.panelInterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelInterno.Name = "panelInterno";
            this.panelInterno.RowCount = 8;
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.Size = new System.Drawing.Size(782, 587);
            this.panelInterno.TabIndex = 0;
            // 
            // panelDestino
            // 
            this.panelDestino.AutoSize = true;
            this.panelDestino.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDestino.Controls.Add(this.cbLocalDeDestino);
            this.panelDestino.Controls.Add(this.label11);
            this.panelDestino.Controls.Add(this.cbLoteDeDestino);
            this.panelDestino.Controls.Add(this.btIncluirLoteDeDestino);
            this.panelDestino.Controls.Add(this.btAlterarLoteDeDestino);
            this.panelDestino.Location = new System.Drawing.Point(107, 54);
            this.panelDestino.Margin = new System.Windows.Forms.Padding(0);
            this.panelDestino.Name = "panelDestino";
            this.panelDestino.Size = new System.Drawing.Size(675, 27);
            this.panelDestino.TabIndex = 4;
            // 
            // cbLocalDeDestino
            // 
            this.cbLocalDeDestino.DisplayMember = "Nome";
            this.cbLocalDeDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocalDeDestino.FormattingEnabled = true;
            this.cbLocalDeDestino.Location = new System.Drawing.Point(3, 3);
            this.cbLocalDeDestino.MaxLength = 30;
            this.cbLocalDeDestino.Name = "cbLocalDeDestino";
            this.cbLocalDeDestino.Size = new System.Drawing.Size(393, 21);
            this.cbLocalDeDestino.TabIndex = 0;
            this.cbLocalDeDestino.ValueMember = "Id";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.DimGray;
            this.label11.Location = new System.Drawing.Point(419, 7);
            this.label11.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Lote:";
            // 
            // cbLoteDeDestino
            // 
            this.cbLoteDeDestino.DisplayMember = "Numero";
            this.cbLoteDeDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLoteDeDestino.FormattingEnabled = true;
            this.cbLoteDeDestino.Location = new System.Drawing.Point(454, 3);
            this.cbLoteDeDestino.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cbLoteDeDestino.MaxLength = 30;
            this.cbLoteDeDestino.Name = "cbLoteDeDestino";
            this.cbLoteDeDestino.Size = new System.Drawing.Size(176, 21);
            this.cbLoteDeDestino.TabIndex = 2;
            this.cbLoteDeDestino.ValueMember = "Id";
            // 
            // btIncluirLoteDeDestino
            // 
            this.btIncluirLoteDeDestino.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btIncluirLoteDeDestino.AutoSize = true;
            this.btIncluirLoteDeDestino.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btIncluirLoteDeDestino.FlatAppearance.BorderSize = 0;
            this.btIncluirLoteDeDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btIncluirLoteDeDestino.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btIncluirLoteDeDestino.Image = global::RenleLia.Properties.Resources.page_white_add;
            this.btIncluirLoteDeDestino.Location = new System.Drawing.Point(630, 2);
            this.btIncluirLoteDeDestino.Margin = new System.Windows.Forms.Padding(0);
            this.btIncluirLoteDeDestino.Name = "btIncluirLoteDeDestino";
            this.btIncluirLoteDeDestino.Size = new System.Drawing.Size(22, 22);
            this.btIncluirLoteDeDestino.TabIndex = 3;
            this.btIncluirLoteDeDestino.TabStop = false;
            this.toolTip.SetToolTip(this.btIncluirLoteDeDestino, "Incluir lote");
            this.btIncluirLoteDeDestino.UseVisualStyleBackColor = true;
            this.btIncluirLoteDeDestino.Click += new System.EventHandler(this.btIncluirLoteDeDestino_Click);
            // 
            // btAlterarLoteDeDestino
            // 
            this.btAlterarLoteDeDestino.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btAlterarLoteDeDestino.AutoSize = true;
            this.btAlterarLoteDeDestino.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btAlterarLoteDeDestino.FlatAppearance.BorderSize = 0;
            this.btAlterarLoteDeDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarLoteDeDestino.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btAlterarLoteDeDestino.Image = global::RenleLia.Properties.Resources.page_white_edit;
            this.btAlterarLoteDeDestino.Location = new System.Drawing.Point(652, 2);
            this.btAlterarLoteDeDestino.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btAlterarLoteDeDestino.Name = "btAlterarLoteDeDestino";
            this.btAlterarLoteDeDestino.Size = new System.Drawing.Size(22, 22);
            this.btAlterarLoteDeDestino.TabIndex = 4;
            this.btAlterarLoteDeDestino.TabStop = false;
            this.toolTip.SetToolTip(this.btAlterarLoteDeDestino, "Alterar lote");
            this.btAlterarLoteDeDestino.UseVisualStyleBackColor = true;
            this.btAlterarLoteDeDestino.Click += new System.EventHandler(this.btAlterarLoteDeDestino_Click);
            // 
            // tbNumeroDaGTA
            // 
            this.tbNumeroDaGTA.Location = new System.Drawing.Point(110, 84);
            this.tbNumeroDaGTA.MaxLength = 15;
            this.tbNumeroDaGTA.Name = "tbNumeroDaGTA";
            this.tbNumeroDaGTA.Size = new System.Drawing.Size(185, 21);
            this.tbNumeroDaGTA.TabIndex = 7;
            // 
            // panelOrigem
            // 
            this.panelOrigem.AutoSize = true;
            this.panelOrigem.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelOrigem.Controls.Add(this.cbLocalDeOrigem);
            this.panelOrigem.Controls.Add(this.label10);
            this.panelOrigem.Controls.Add(this.cbLoteDeOrigem);
            this.panelOrigem.Controls.Add(this.btIncluirLoteDeOrigem);
            this.panelOrigem.Controls.Add(this.btAlterarLoteDeOrigem);
            this.panelOrigem.Location = new System.Drawing.Point(107, 27);
            this.panelOrigem.Margin = new System.Windows.Forms.Padding(0);
            this.panelOrigem.Name = "panelOrigem";
            this.panelOrigem.Size = new System.Drawing.Size(675, 27);
            this.panelOrigem.TabIndex = 3;
            // 
            // cbLocalDeOrigem
            // 
            this.cbLocalDeOrigem.DisplayMember = "Nome";
            this.cbLocalDeOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocalDeOrigem.FormattingEnabled = true;
            this.cbLocalDeOrigem.Location = new System.Drawing.Point(3, 3);
            this.cbLocalDeOrigem.MaxLength = 30;
            this.cbLocalDeOrigem.Name = "cbLocalDeOrigem";
            this.cbLocalDeOrigem.Size = new System.Drawing.Size(393, 21);
            this.cbLocalDeOrigem.TabIndex = 0;
            this.cbLocalDeOrigem.ValueMember = "Id";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.DimGray;
            this.label10.Location = new System.Drawing.Point(419, 7);
            this.label10.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Lote:";
            // 
            // cbLoteDeOrigem
            // 
            this.cbLoteDeOrigem.DisplayMember = "Numero";
            this.cbLoteDeOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLoteDeOrigem.FormattingEnabled = true;
            this.cbLoteDeOrigem.Location = new System.Drawing.Point(454, 3);
            this.cbLoteDeOrigem.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cbLoteDeOrigem.MaxLength = 30;
            this.cbLoteDeOrigem.Name = "cbLoteDeOrigem";
            this.cbLoteDeOrigem.Size = new System.Drawing.Size(176, 21);
            this.cbLoteDeOrigem.TabIndex = 2;
            this.cbLoteDeOrigem.ValueMember = "Id";
            // 
            // btIncluirLoteDeOrigem
            // 
            this.btIncluirLoteDeOrigem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btIncluirLoteDeOrigem.AutoSize = true;
            this.btIncluirLoteDeOrigem.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btIncluirLoteDeOrigem.FlatAppearance.BorderSize = 0;
            this.btIncluirLoteDeOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btIncluirLoteDeOrigem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btIncluirLoteDeOrigem.Image = global::RenleLia.Properties.Resources.page_white_add;
            this.btIncluirLoteDeOrigem.Location = new System.Drawing.Point(630, 2);
            this.btIncluirLoteDeOrigem.Margin = new System.Windows.Forms.Padding(0);
            this.btIncluirLoteDeOrigem.Name = "btIncluirLoteDeOrigem";
            this.btIncluirLoteDeOrigem.Size = new System.Drawing.Size(22, 22);
            this.btIncluirLoteDeOrigem.TabIndex = 3;
            this.btIncluirLoteDeOrigem.TabStop = false;
            this.toolTip.SetToolTip(this.btIncluirLoteDeOrigem, "Incluir lote");
            this.btIncluirLoteDeOrigem.UseVisualStyleBackColor = true;
            this.btIncluirLoteDeOrigem.Click += new System.EventHandler(this.btIncluirLoteDeOrigem_Click);
            // 
            // btAlterarLoteDeOrigem
            // 
            this.btAlterarLoteDeOrigem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btAlterarLoteDeOrigem.AutoSize = true;
            this.btAlterarLoteDeOrigem.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btAlterarLoteDeOrigem.FlatAppearance.BorderSize = 0;
            this.btAlterarLoteDeOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarLoteDeOrigem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btAlterarLoteDeOrigem.Image = global::RenleLia.Properties.Resources.page_white_edit;
            this.btAlterarLoteDeOrigem.Location = new System.Drawing.Point(652, 2);
            this.btAlterarLoteDeOrigem.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btAlterarLoteDeOrigem.Name = "btAlterarLoteDeOrigem";
            this.btAlterarLoteDeOrigem.Size = new System.Drawing.Size(22, 22);
            this.btAlterarLoteDeOrigem.TabIndex = 4;
            this.btAlterarLoteDeOrigem.TabStop = false;
            this.toolTip.SetToolTip(this.btAlterarLoteDeOrigem, "Alterar lote");
            this.btAlterarLoteDeOrigem.UseVisualStyleBackColor = true;
            this.btAlterarLoteDeOrigem.Click += new System.EventHandler(this.btAlterarLoteDeOrigem_Click);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.DimGray;
            this.label9.Location = new System.Drawing.Point(3, 115);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Responsável GTA:";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(3, 169);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Preço unitário (R$):";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.DimGray;
            this.label8.Location = new System.Drawing.Point(3, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Número da GTA:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.tbPrecoUnitario);
            this.flowLayoutPanel1.Controls.Add(this.label7);
            this.flowLayoutPanel1.Controls.Add(this.cbUnidadeDoPreco);
            this.flowLayoutPanel1.Controls.Add(this.btCalcularValor);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(107, 162);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(288, 27);
            this.flowLayoutPanel1.TabIndex = 13;
            // 
            // tbPrecoUnitario
            // 
            this.tbPrecoUnitario.AllowedDecimalPlaces = 4;
            this.tbPrecoUnitario.AllowGroupSeparator = false;
            this.tbPrecoUnitario.AllowNegative = false;
            this.tbPrecoUnitario.AllowSpace = false;
            this.tbPrecoUnitario.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbPrecoUnitario.CustomFormat = null;
            this.tbPrecoUnitario.Location = new System.Drawing.Point(3, 3);
            this.tbPrecoUnitario.Name = "tbPrecoUnitario";
            this.tbPrecoUnitario.Size = new System.Drawing.Size(86, 21);
            this.tbPrecoUnitario.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(95, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = " / ";
            // 
            // cbUnidadeDoPreco
            // 
            this.cbUnidadeDoPreco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnidadeDoPreco.FormattingEnabled = true;
            this.cbUnidadeDoPreco.Location = new System.Drawing.Point(118, 3);
            this.cbUnidadeDoPreco.MaxLength = 30;
            this.cbUnidadeDoPreco.Name = "cbUnidadeDoPreco";
            this.cbUnidadeDoPreco.Size = new System.Drawing.Size(70, 21);
            this.cbUnidadeDoPreco.TabIndex = 2;
            // 
            // btCalcularValor
            // 
            this.btCalcularValor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btCalcularValor.Location = new System.Drawing.Point(194, 2);
            this.btCalcularValor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btCalcularValor.Name = "btCalcularValor";
            this.btCalcularValor.Size = new System.Drawing.Size(91, 23);
            this.btCalcularValor.TabIndex = 3;
            this.btCalcularValor.Text = "Calcular Valor";
            this.btCalcularValor.UseVisualStyleBackColor = true;
            this.btCalcularValor.Click += new System.EventHandler(this.btCalcularValor_Click);
            // 
            // tbNumeroDocumento
            // 
            this.tbNumeroDocumento.Location = new System.Drawing.Point(110, 138);
            this.tbNumeroDocumento.MaxLength = 25;
            this.tbNumeroDocumento.Name = "tbNumeroDocumento";
            this.tbNumeroDocumento.Size = new System.Drawing.Size(141, 21);
            this.tbNumeroDocumento.TabIndex = 11;
            // 
            // panelMovimentos
            // 
            this.panelInterno.SetColumnSpan(this.panelMovimentos, 2);
            this.panelMovimentos.Controls.Add(this.panelFuncoes);
            this.panelMovimentos.Controls.Add(this.label4);
            this.panelMovimentos.Controls.Add(this.gridMovimentos);
            this.panelMovimentos.Location = new System.Drawing.Point(3, 192);
            this.panelMovimentos.Name = "panelMovimentos";
            this.panelMovimentos.Size = new System.Drawing.Size(776, 392);
            this.panelMovimentos.TabIndex = 14;
            // 
            // panelFuncoes
            // 
            this.panelFuncoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFuncoes.AutoSize = true;
            this.panelFuncoes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFuncoes.BackColor = System.Drawing.SystemColors.Control;
            this.panelFuncoes.Controls.Add(this.lkIncluir);
            this.panelFuncoes.Controls.Add(this.lkExcluir);
            this.panelFuncoes.Controls.Add(this.lkImportar);
            this.panelFuncoes.Controls.Add(this.lkExportar);
            this.panelFuncoes.Controls.Add(this.lkConsultarHistoricoDeAnimal);
            this.panelFuncoes.Controls.Add(this.lkOutrasAcoes);
            this.panelFuncoes.Location = new System.Drawing.Point(454, 24);
            this.panelFuncoes.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.panelFuncoes.MinimumSize = new System.Drawing.Size(0, 18);
            this.panelFuncoes.Name = "panelFuncoes";
            this.panelFuncoes.Size = new System.Drawing.Size(322, 18);
            this.panelFuncoes.TabIndex = 1;
            this.panelFuncoes.WrapContents = false;
            // 
            // lkIncluir
            // 
            this.lkIncluir.AutoSize = true;
            this.lkIncluir.BackColor = System.Drawing.SystemColors.Control;
            this.lkIncluir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lkIncluir.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lkIncluir.LinkColor = System.Drawing.Color.Blue;
            this.lkIncluir.Location = new System.Drawing.Point(3, 3);
            this.lkIncluir.Margin = new System.Windows.Forms.Padding(3, 3, 0, 2);
            this.lkIncluir.Name = "lkIncluir";
            this.lkIncluir.Size = new System.Drawing.Size(36, 13);
            this.lkIncluir.TabIndex = 0;
            this.lkIncluir.TabStop = true;
            this.lkIncluir.Text = "Incluir";
            this.toolTip.SetToolTip(this.lkIncluir, "Incluir animal (Ins)");
            this.lkIncluir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkIncluir_LinkClicked);
            // 
            // lkExcluir
            // 
            this.lkExcluir.AutoSize = true;
            this.lkExcluir.BackColor = System.Drawing.SystemColors.Control;
            this.lkExcluir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lkExcluir.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lkExcluir.LinkColor = System.Drawing.Color.Blue;
            this.lkExcluir.Location = new System.Drawing.Point(45, 3);
            this.lkExcluir.Margin = new System.Windows.Forms.Padding(6, 3, 0, 2);
            this.lkExcluir.Name = "lkExcluir";
            this.lkExcluir.Size = new System.Drawing.Size(38, 13);
            this.lkExcluir.TabIndex = 2;
            this.lkExcluir.TabStop = true;
            this.lkExcluir.Text = "Excluir";
            this.toolTip.SetToolTip(this.lkExcluir, "Excluir animal (Del)");
            this.lkExcluir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkExcluir_LinkClicked);
            // 
            // lkImportar
            // 
            this.lkImportar.AutoSize = true;
            this.lkImportar.BackColor = System.Drawing.SystemColors.Control;
            this.lkImportar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lkImportar.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lkImportar.LinkColor = System.Drawing.Color.Blue;
            this.lkImportar.Location = new System.Drawing.Point(86, 3);
            this.lkImportar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 2);
            this.lkImportar.Name = "lkImportar";
            this.lkImportar.Size = new System.Drawing.Size(49, 13);
            this.lkImportar.TabIndex = 6;
            this.lkImportar.TabStop = true;
            this.lkImportar.Text = "Importar";
            this.toolTip.SetToolTip(this.lkImportar, "Incluir animal (Ins)");
            this.lkImportar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkImportar_LinkClicked);
            // 
            // lkExportar
            // 
            this.lkExportar.AutoSize = true;
            this.lkExportar.BackColor = System.Drawing.SystemColors.Control;
            this.lkExportar.ContextMenuStrip = this.contextMenuExportar;
            this.lkExportar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lkExportar.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lkExportar.LinkColor = System.Drawing.Color.Blue;
            this.lkExportar.Location = new System.Drawing.Point(141, 3);
            this.lkExportar.Margin = new System.Windows.Forms.Padding(6, 3, 0, 2);
            this.lkExportar.Name = "lkExportar";
            this.lkExportar.Size = new System.Drawing.Size(49, 13);
            this.lkExportar.TabIndex = 7;
            this.lkExportar.TabStop = true;
            this.lkExportar.Text = "Exportar";
            this.lkExportar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkExportar_LinkClicked);
            // 
            // contextMenuExportar
            // 
            this.contextMenuExportar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExportarParaExcel,
            this.ExportarParaPDF});
            this.contextMenuExportar.Name = "contextMenu";
            this.contextMenuExportar.Size = new System.Drawing.Size(173, 48);
            this.contextMenuExportar.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuExportar_Opening);
            // 
            // ExportarParaExcel
            // 
            this.ExportarParaExcel.Image = global::RenleLia.Properties.Resources.excel;
            this.ExportarParaExcel.Name = "ExportarParaExcel";
            this.ExportarParaExcel.Size = new System.Drawing.Size(172, 22);
            this.ExportarParaExcel.Text = "Exportar para Excel";
            this.ExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // ExportarParaPDF
            // 
            this.ExportarParaPDF.Image = global::RenleLia.Properties.Resources.page_white_acrobat;
            this.ExportarParaPDF.Name = "ExportarParaPDF";
            this.ExportarParaPDF.Size = new System.Drawing.Size(172, 22);
            this.ExportarParaPDF.Text = "Exportar para PDF";
            this.ExportarParaPDF.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
            // 
            // lkConsultarHistoricoDeAnimal
            // 
            this.lkConsultarHistoricoDeAnimal.AutoSize = true;
            this.lkConsultarHistoricoDeAnimal.BackColor = System.Drawing.SystemColors.Control;
            this.lkConsultarHistoricoDeAnimal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lkConsultarHistoricoDeAnimal.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lkConsultarHistoricoDeAnimal.LinkColor = System.Drawing.Color.Blue;
            this.lkConsultarHistoricoDeAnimal.Location = new System.Drawing.Point(196, 3);
            this.lkConsultarHistoricoDeAnimal.Margin = new System.Windows.Forms.Padding(6, 3, 0, 2);
            this.lkConsultarHistoricoDeAnimal.Name = "lkConsultarHistoricoDeAnimal";
            this.lkConsultarHistoricoDeAnimal.Size = new System.Drawing.Size(48, 13);
            this.lkConsultarHistoricoDeAnimal.TabIndex = 4;
            this.lkConsultarHistoricoDeAnimal.TabStop = true;
            this.lkConsultarHistoricoDeAnimal.Text = "Histórico";
            this.toolTip.SetToolTip(this.lkConsultarHistoricoDeAnimal, "Histórico do animal");
            this.lkConsultarHistoricoDeAnimal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkConsultarHistoricoDeAnimal_LinkClicked);
            // 
            // lkOutrasAcoes
            // 
            this.lkOutrasAcoes.AutoSize = true;
            this.lkOutrasAcoes.BackColor = System.Drawing.SystemColors.Control;
            this.lkOutrasAcoes.ContextMenuStrip = this.contextMenu;
            this.lkOutrasAcoes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lkOutrasAcoes.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lkOutrasAcoes.LinkColor = System.Drawing.Color.Blue;
            this.lkOutrasAcoes.Location = new System.Drawing.Point(250, 3);
            this.lkOutrasAcoes.Margin = new System.Windows.Forms.Padding(6, 3, 0, 2);
            this.lkOutrasAcoes.Name = "lkOutrasAcoes";
            this.lkOutrasAcoes.Size = new System.Drawing.Size(72, 13);
            this.lkOutrasAcoes.TabIndex = 5;
            this.lkOutrasAcoes.TabStop = true;
            this.lkOutrasAcoes.Text = "Outras Ações";
            this.lkOutrasAcoes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkOutrasAcoes_LinkClicked);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miReplicarIdade,
            this.miReplicarPeso});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(299, 48);
            // 
            // miReplicarIdade
            // 
            this.miReplicarIdade.Name = "miReplicarIdade";
            this.miReplicarIdade.Size = new System.Drawing.Size(298, 22);
            this.miReplicarIdade.Text = "Atribuir a mesma idade a todos os animais";
            this.miReplicarIdade.Click += new System.EventHandler(this.miReplicarIdade_Click);
            // 
            // miReplicarPeso
            // 
            this.miReplicarPeso.Name = "miReplicarPeso";
            this.miReplicarPeso.Size = new System.Drawing.Size(298, 22);
            this.miReplicarPeso.Text = "Atribuir o mesmo peso a todos os animais";
            this.miReplicarPeso.Click += new System.EventHandler(this.miReplicarPeso_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 24);
            this.label4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(610, 18);
            this.label4.TabIndex = 0;
            this.label4.Text = "Animais transferidos";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridMovimentos
            // 
            this.gridMovimentos.AllowUserToAddRows = false;
            this.gridMovimentos.AllowUserToDeleteRows = false;
            this.gridMovimentos.AllowUserToResizeColumns = false;
            this.gridMovimentos.AllowUserToResizeRows = false;
            this.gridMovimentos.AutoGenerateColumns = false;
            this.gridMovimentos.BackgroundColor = System.Drawing.Color.White;
            this.gridMovimentos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridMovimentos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMovimentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridMovimentos.ColumnHeadersHeight = 36;
            this.gridMovimentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Imagem,
            this.CodigoDoAnimal,
            this.Categoria,
            this.NomeDaRaca,
            this.Idade,
            this.Peso,
            this.Valor});
            this.gridMovimentos.DataSource = this.itensBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMovimentos.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridMovimentos.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridMovimentos.Location = new System.Drawing.Point(3, 46);
            this.gridMovimentos.MultiSelect = false;
            this.gridMovimentos.Name = "gridMovimentos";
            this.gridMovimentos.RowHeadersVisible = false;
            this.gridMovimentos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridMovimentos.RowTemplate.Height = 18;
            this.gridMovimentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridMovimentos.ShowCellErrors = false;
            this.gridMovimentos.ShowCellToolTips = false;
            this.gridMovimentos.ShowRowErrors = false;
            this.gridMovimentos.Size = new System.Drawing.Size(770, 343);
            this.gridMovimentos.TabIndex = 2;
            this.gridMovimentos.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridMovimentos_CellBeginEdit);
            this.gridMovimentos.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMovimentos_CellMouseEnter);
            this.gridMovimentos.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMovimentos_CellMouseLeave);
            this.gridMovimentos.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridMovimentos_CellPainting);
            this.gridMovimentos.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridMovimentos_ColumnHeaderMouseClick);
            this.gridMovimentos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridMovimentos_DataError);
            this.gridMovimentos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridMovimentos_KeyDown);
            // 
            // Imagem
            // 
            this.Imagem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Imagem.DataPropertyName = "Imagem";
            this.Imagem.HeaderText = "";
            this.Imagem.Name = "Imagem";
            this.Imagem.ReadOnly = true;
            this.Imagem.Width = 21;
            // 
            // CodigoDoAnimal
            // 
            this.CodigoDoAnimal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CodigoDoAnimal.DataPropertyName = "CodigoDoAnimal";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CodigoDoAnimal.DefaultCellStyle = dataGridViewCellStyle3;
            this.CodigoDoAnimal.FillWeight = 34F;
            this.CodigoDoAnimal.HeaderText = "Animal";
            this.CodigoDoAnimal.Name = "CodigoDoAnimal";
            this.CodigoDoAnimal.ReadOnly = true;
            this.CodigoDoAnimal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Categoria
            // 
            this.Categoria.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Categoria.DataPropertyName = "Categoria";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Categoria.DefaultCellStyle = dataGridViewCellStyle4;
            this.Categoria.FillWeight = 33F;
            this.Categoria.HeaderText = "Categoria";
            this.Categoria.Name = "Categoria";
            this.Categoria.ReadOnly = true;
            this.Categoria.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // NomeDaRaca
            // 
            this.NomeDaRaca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeDaRaca.DataPropertyName = "NomeDaRaca";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaRaca.DefaultCellStyle = dataGridViewCellStyle5;
            this.NomeDaRaca.FillWeight = 33F;
            this.NomeDaRaca.HeaderText = "Raça";
            this.NomeDaRaca.Name = "NomeDaRaca";
            this.NomeDaRaca.ReadOnly = true;
            this.NomeDaRaca.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Idade
            // 
            this.Idade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Idade.DataPropertyName = "Idade";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "####";
            this.Idade.DefaultCellStyle = dataGridViewCellStyle6;
            this.Idade.HeaderText = "Idade_(Meses)";
            this.Idade.Name = "Idade";
            this.Idade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Peso
            // 
            this.Peso.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Peso.DataPropertyName = "Peso";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "#,##0.00";
            this.Peso.DefaultCellStyle = dataGridViewCellStyle7;
            this.Peso.HeaderText = "Peso_(Kg)";
            this.Peso.Name = "Peso";
            this.Peso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Valor
            // 
            this.Valor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Valor.DataPropertyName = "Valor";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "#,##0.00";
            this.Valor.DefaultCellStyle = dataGridViewCellStyle8;
            this.Valor.HeaderText = "Valor_(R$/Animal)";
            this.Valor.Name = "Valor";
            this.Valor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // itensBindingSource
            // 
            this.itensBindingSource.DataSource = typeof(RenleLia.ViewModels.TransferenciaDeAnimaisViewModel.ItemVM);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(3, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Local de destino: *";
            // 
            // tbData
            // 
            this.tbData.Location = new System.Drawing.Point(110, 3);
            this.tbData.Name = "tbData";
            this.tbData.Size = new System.Drawing.Size(104, 21);
            this.tbData.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(3, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Data: *";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(3, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Local de origem: *";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(3, 142);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Documento: ";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.cbEmpresaGTA);
            this.flowLayoutPanel2.Controls.Add(this.btRemoverEmpresaGTA);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(107, 108);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(409, 27);
            this.flowLayoutPanel2.TabIndex = 9;
            // 
            // cbEmpresaGTA
            // 
            this.cbEmpresaGTA.DisplayMember = "RazaoSocial";
            this.cbEmpresaGTA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmpresaGTA.FormattingEnabled = true;
            this.cbEmpresaGTA.Location = new System.Drawing.Point(3, 3);
            this.cbEmpresaGTA.MaxLength = 30;
            this.cbEmpresaGTA.Name = "cbEmpresaGTA";
            this.cbEmpresaGTA.Size = new System.Drawing.Size(380, 21);
            this.cbEmpresaGTA.TabIndex = 0;
            this.cbEmpresaGTA.ValueMember = "Id";
            // 
            // btRemoverEmpresaGTA
            // 
            this.btRemoverEmpresaGTA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btRemoverEmpresaGTA.AutoSize = true;
            this.btRemoverEmpresaGTA.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btRemoverEmpresaGTA.FlatAppearance.BorderSize = 0;
            this.btRemoverEmpresaGTA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRemoverEmpresaGTA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btRemoverEmpresaGTA.Image = ((System.Drawing.Image)(resources.GetObject("btRemoverEmpresaGTA.Image")));
            this.btRemoverEmpresaGTA.Location = new System.Drawing.Point(386, 2);
            this.btRemoverEmpresaGTA.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btRemoverEmpresaGTA.Name = "btRemoverEmpresaGTA";
            this.btRemoverEmpresaGTA.Size = new System.Drawing.Size(22, 22);
            this.btRemoverEmpresaGTA.TabIndex = 1;
            this.btRemoverEmpresaGTA.TabStop = false;
            this.toolTip.SetToolTip(this.btRemoverEmpresaGTA, "Limpar unidade de negócio");
            this.btRemoverEmpresaGTA.UseVisualStyleBackColor = true;
            this.btRemoverEmpresaGTA.Click += new System.EventHandler(this.btRemoverEmpresaGTA_Click);
            // 
            // ofArquivo
            // 
            this.ofArquivo.Filter = "Arquivos do Excel|*.xls;*.xlsx";
            // 
            // TransferenciaDeAnimaisView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(805, 646);
            this.Controls.Add(this.panelExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransferenciaDeAnimaisView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "179 - Transferência de animais";
            this.Load += new System.EventHandler(this.transferenciaDeAnimaisView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.transferenciaDeAnimaisView_KeyDown);
            this.panelExterno.ResumeLayout(false);
            this.panelExterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelInterno.ResumeLayout(false);
            this.panelInterno.PerformLayout();
            this.panelDestino.ResumeLayout(false);
            this.panelDestino.PerformLayout();
            this.panelOrigem.ResumeLayout(false);
            this.panelOrigem.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panelMovimentos.ResumeLayout(false);
            this.panelMovimentos.PerformLayout();
            this.panelFuncoes.ResumeLayout(false);
            this.panelFuncoes.PerformLayout();
            this.contextMenuExportar.ResumeLayout(false);
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMovimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itensBindingSource)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.TableLayoutPanel panelExterno;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.TableLayoutPanel panelInterno;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private GRBase.components.DateTextBox tbData;
        private System.Windows.Forms.ComboBox cbLocalDeOrigem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelMovimentos;
        private System.Windows.Forms.DataGridView gridMovimentos;
        private System.Windows.Forms.BindingSource itensBindingSource;
        private System.Windows.Forms.FlowLayoutPanel panelFuncoes;
        private System.Windows.Forms.LinkLabel lkIncluir;
        private System.Windows.Forms.LinkLabel lkExcluir;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbNumeroDocumento;
        private System.Windows.Forms.ComboBox cbLocalDeDestino;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private GRBase.components.NumericTextBox tbPrecoUnitario;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbUnidadeDoPreco;
        private System.Windows.Forms.Button btCalcularValor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.ComboBox cbEmpresaGTA;
        private System.Windows.Forms.Button btRemoverEmpresaGTA;
        private System.Windows.Forms.TextBox tbNumeroDaGTA;
        private System.Windows.Forms.LinkLabel lkConsultarHistoricoDeAnimal;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem miReplicarIdade;
        private System.Windows.Forms.ToolStripMenuItem miReplicarPeso;
        private System.Windows.Forms.LinkLabel lkOutrasAcoes;
        private System.Windows.Forms.Label lbContagemDeAnimais;
        private System.Windows.Forms.LinkLabel lkImportar;
        private System.Windows.Forms.OpenFileDialog ofArquivo;
        private System.Windows.Forms.DataGridViewImageColumn Imagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoDoAnimal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Categoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaRaca;
        private System.Windows.Forms.DataGridViewTextBoxColumn Idade;
        private System.Windows.Forms.DataGridViewTextBoxColumn Peso;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valor;
        private System.Windows.Forms.LinkLabel lkExportar;
        private System.Windows.Forms.ContextMenuStrip contextMenuExportar;
        private System.Windows.Forms.ToolStripMenuItem ExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem ExportarParaPDF;
        private System.Windows.Forms.FlowLayoutPanel panelDestino;
        private System.Windows.Forms.FlowLayoutPanel panelOrigem;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbLoteDeOrigem;
        private System.Windows.Forms.Button btIncluirLoteDeOrigem;
        private System.Windows.Forms.Button btAlterarLoteDeOrigem;
        private System.Windows.Forms.ComboBox cbLoteDeDestino;
        private System.Windows.Forms.Button btIncluirLoteDeDestino;
        private System.Windows.Forms.Button btAlterarLoteDeDestino;
    }
}
