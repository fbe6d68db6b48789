namespace RenleLia.Views
{
    partial class PesagemVacinacaoView
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PesagemVacinacaoView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.panelExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.btSelecionarInsumos = new System.Windows.Forms.Button();
            this.panelDados = new System.Windows.Forms.Panel();
            this.lbContagemDeAnimais = new System.Windows.Forms.Label();
            this.panelInterno = new System.Windows.Forms.TableLayoutPanel();
            this.cbLocalDeArmazenagem = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbLocalDePecuaria = new System.Windows.Forms.ComboBox();
            this.panelItens = new System.Windows.Forms.Panel();
            this.lkExcluirItem = new System.Windows.Forms.LinkLabel();
            this.lkSelecionarAnimais = new System.Windows.Forms.LinkLabel();
            this.lkIncluirItem = new System.Windows.Forms.LinkLabel();
            this.gridItens = new System.Windows.Forms.DataGridView();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbDataRealizacao = new GRBase.components.DateTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Imagem = new System.Windows.Forms.DataGridViewImageColumn();
            this.CodigoAnimal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoAntigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Peso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdLocalDeDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoTouro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelExterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.panelInterno.SuspendLayout();
            this.panelItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.AutoSize = true;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancelar.Location = new System.Drawing.Point(906, 10);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 27);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSalvar.AutoSize = true;
            this.btSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSalvar.Location = new System.Drawing.Point(825, 10);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 27);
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
            this.panelExterno.Padding = new System.Windows.Forms.Padding(10);
            this.panelExterno.RowCount = 2;
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelExterno.Size = new System.Drawing.Size(1001, 655);
            this.panelExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btSelecionarInsumos);
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Location = new System.Drawing.Point(10, 608);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(981, 37);
            this.panelBotoes.TabIndex = 1;
            // 
            // btSelecionarInsumos
            // 
            this.btSelecionarInsumos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSelecionarInsumos.AutoSize = true;
            this.btSelecionarInsumos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSelecionarInsumos.Location = new System.Drawing.Point(1, 10);
            this.btSelecionarInsumos.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.btSelecionarInsumos.Name = "btSelecionarInsumos";
            this.btSelecionarInsumos.Size = new System.Drawing.Size(124, 27);
            this.btSelecionarInsumos.TabIndex = 2;
            this.btSelecionarInsumos.Text = "Selecionar Insumos...";
            this.btSelecionarInsumos.UseVisualStyleBackColor = true;
            this.btSelecionarInsumos.Click += new System.EventHandler(this.btSelecionarInsumos_Click);
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.lbContagemDeAnimais);
            this.panelDados.Controls.Add(this.panelInterno);
            this.panelDados.Location = new System.Drawing.Point(10, 10);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10, 15, 10, 10);
            this.panelDados.Size = new System.Drawing.Size(981, 598);
            this.panelDados.TabIndex = 0;
            // 
            // lbContagemDeAnimais
            // 
            this.lbContagemDeAnimais.AutoSize = true;
            this.lbContagemDeAnimais.Location = new System.Drawing.Point(10, 573);
            this.lbContagemDeAnimais.Name = "lbContagemDeAnimais";
            this.lbContagemDeAnimais.Size = new System.Drawing.Size(113, 13);
            this.lbContagemDeAnimais.TabIndex = 4;
            this.lbContagemDeAnimais.Text = "lbContagemDeAnimais";
            // 
            // panelInterno
            // 
            this.panelInterno.AutoSize = true;
            this.panelInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelInterno.ColumnCount = 2;
            this.panelInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelInterno.Controls.Add(this.cbLocalDeArmazenagem, 1, 2);
            this.panelInterno.Controls.Add(this.label2, 0, 2);
            this.panelInterno.Controls.Add(this.label4, 0, 1);
            this.panelInterno.Controls.Add(this.cbLocalDePecuaria, 1, 1);
            this.panelInterno.Controls.Add(this.panelItens, 0, 3);
            this.panelInterno.Controls.Add(this.tbDataRealizacao, 1, 0);
            this.panelInterno.Controls.Add(this.label3, 0, 0);
            this.panelInterno.Location = new System.Drawing.Point(10, 15);
            this.panelInterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelInterno.Name = "panelInterno";
            this.panelInterno.RowCount = 4;
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.Size = new System.Drawing.Size(959, 558);
            this.panelInterno.TabIndex = 0;
            // 
            // cbLocalDeArmazenagem
            // 
            this.cbLocalDeArmazenagem.DisplayMember = "Nome";
            this.cbLocalDeArmazenagem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocalDeArmazenagem.FormattingEnabled = true;
            this.cbLocalDeArmazenagem.Location = new System.Drawing.Point(124, 59);
            this.cbLocalDeArmazenagem.MaxLength = 30;
            this.cbLocalDeArmazenagem.Name = "cbLocalDeArmazenagem";
            this.cbLocalDeArmazenagem.Size = new System.Drawing.Size(380, 21);
            this.cbLocalDeArmazenagem.TabIndex = 5;
            this.cbLocalDeArmazenagem.ValueMember = "Id";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(3, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Estoque de insumos: *";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(3, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Local de origem: *";
            // 
            // cbLocalDePecuaria
            // 
            this.cbLocalDePecuaria.DisplayMember = "Nome";
            this.cbLocalDePecuaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocalDePecuaria.FormattingEnabled = true;
            this.cbLocalDePecuaria.Location = new System.Drawing.Point(124, 32);
            this.cbLocalDePecuaria.MaxLength = 30;
            this.cbLocalDePecuaria.Name = "cbLocalDePecuaria";
            this.cbLocalDePecuaria.Size = new System.Drawing.Size(380, 21);
            this.cbLocalDePecuaria.TabIndex = 3;
            this.cbLocalDePecuaria.ValueMember = "Id";
            // 
            // panelItens
            // 
            this.panelItens.AutoSize = true;
            this.panelItens.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelInterno.SetColumnSpan(this.panelItens, 2);
            this.panelItens.Controls.Add(this.lkExcluirItem);
            this.panelItens.Controls.Add(this.lkSelecionarAnimais);
            this.panelItens.Controls.Add(this.lkIncluirItem);
            this.panelItens.Controls.Add(this.gridItens);
            this.panelItens.Location = new System.Drawing.Point(0, 83);
            this.panelItens.Margin = new System.Windows.Forms.Padding(0);
            this.panelItens.Name = "panelItens";
            this.panelItens.Size = new System.Drawing.Size(959, 475);
            this.panelItens.TabIndex = 6;
            // 
            // lkExcluirItem
            // 
            this.lkExcluirItem.AutoSize = true;
            this.lkExcluirItem.BackColor = System.Drawing.Color.Transparent;
            this.lkExcluirItem.Location = new System.Drawing.Point(918, 22);
            this.lkExcluirItem.Name = "lkExcluirItem";
            this.lkExcluirItem.Size = new System.Drawing.Size(38, 13);
            this.lkExcluirItem.TabIndex = 93;
            this.lkExcluirItem.TabStop = true;
            this.lkExcluirItem.Text = "Excluir";
            this.lkExcluirItem.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkExcluirItem_LinkClicked);
            // 
            // lkSelecionarAnimais
            // 
            this.lkSelecionarAnimais.AutoSize = true;
            this.lkSelecionarAnimais.BackColor = System.Drawing.Color.Transparent;
            this.lkSelecionarAnimais.Location = new System.Drawing.Point(856, 22);
            this.lkSelecionarAnimais.Name = "lkSelecionarAnimais";
            this.lkSelecionarAnimais.Size = new System.Drawing.Size(56, 13);
            this.lkSelecionarAnimais.TabIndex = 92;
            this.lkSelecionarAnimais.TabStop = true;
            this.lkSelecionarAnimais.Text = "Selecionar";
            this.lkSelecionarAnimais.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkSelecionarAnimais_LinkClicked);
            // 
            // lkIncluirItem
            // 
            this.lkIncluirItem.AutoSize = true;
            this.lkIncluirItem.BackColor = System.Drawing.Color.Transparent;
            this.lkIncluirItem.Location = new System.Drawing.Point(814, 22);
            this.lkIncluirItem.Name = "lkIncluirItem";
            this.lkIncluirItem.Size = new System.Drawing.Size(36, 13);
            this.lkIncluirItem.TabIndex = 91;
            this.lkIncluirItem.TabStop = true;
            this.lkIncluirItem.Text = "Incluir";
            this.lkIncluirItem.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkIncluirItem_LinkClicked);
            // 
            // gridItens
            // 
            this.gridItens.AllowUserToAddRows = false;
            this.gridItens.AllowUserToDeleteRows = false;
            this.gridItens.AllowUserToResizeColumns = false;
            this.gridItens.AllowUserToResizeRows = false;
            this.gridItens.AutoGenerateColumns = false;
            this.gridItens.BackgroundColor = System.Drawing.Color.White;
            this.gridItens.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridItens.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Imagem,
            this.CodigoAnimal,
            this.CodigoAntigo,
            this.Peso,
            this.IdLocalDeDestino,
            this.NomeDoTouro});
            this.gridItens.DataSource = this.bindingSource;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridItens.DefaultCellStyle = dataGridViewCellStyle5;
            this.gridItens.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridItens.Location = new System.Drawing.Point(0, 39);
            this.gridItens.Margin = new System.Windows.Forms.Padding(0);
            this.gridItens.MultiSelect = false;
            this.gridItens.Name = "gridItens";
            this.gridItens.RowHeadersVisible = false;
            this.gridItens.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridItens.RowTemplate.Height = 20;
            this.gridItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridItens.ShowCellErrors = false;
            this.gridItens.ShowCellToolTips = false;
            this.gridItens.ShowRowErrors = false;
            this.gridItens.Size = new System.Drawing.Size(957, 436);
            this.gridItens.TabIndex = 1;
            this.gridItens.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItens_CellMouseEnter);
            this.gridItens.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItens_CellMouseLeave);
            this.gridItens.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridItens_DataError);
            this.gridItens.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridItens_EditingControlShowing);
            this.gridItens.Enter += new System.EventHandler(this.gridItens_Enter);
            this.gridItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridItens_KeyDown);
            this.gridItens.Leave += new System.EventHandler(this.gridItens_Leave);
            this.gridItens.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.gridItens_PreviewKeyDown);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(RenleLia.ViewModels.PesagemVacinacaoViewModel.ItemVM);
            // 
            // tbDataRealizacao
            // 
            this.tbDataRealizacao.Location = new System.Drawing.Point(125, 4);
            this.tbDataRealizacao.Margin = new System.Windows.Forms.Padding(4);
            this.tbDataRealizacao.Name = "tbDataRealizacao";
            this.tbDataRealizacao.Size = new System.Drawing.Size(104, 21);
            this.tbDataRealizacao.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Data realização: *";
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 0;
            // 
            // Imagem
            // 
            this.Imagem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Imagem.DataPropertyName = "Imagem";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle2.NullValue")));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            this.Imagem.DefaultCellStyle = dataGridViewCellStyle3;
            this.Imagem.Frozen = true;
            this.Imagem.HeaderText = "";
            this.Imagem.Name = "Imagem";
            this.Imagem.ReadOnly = true;
            this.Imagem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Imagem.Width = 18;
            // 
            // CodigoAnimal
            // 
            this.CodigoAnimal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CodigoAnimal.DataPropertyName = "CodigoAnimal";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CodigoAnimal.DefaultCellStyle = dataGridViewCellStyle4;
            this.CodigoAnimal.HeaderText = "Código_Animal";
            this.CodigoAnimal.Name = "CodigoAnimal";
            this.CodigoAnimal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CodigoAntigo
            // 
            this.CodigoAntigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CodigoAntigo.DataPropertyName = "CodigoAntigo";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CodigoAntigo.DefaultCellStyle = dataGridViewCellStyle9;
            this.CodigoAntigo.HeaderText = "Código_Antigo";
            this.CodigoAntigo.Name = "CodigoAntigo";
            this.CodigoAntigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CodigoAntigo.Width = 83;
            // 
            // Peso
            // 
            this.Peso.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Peso.DataPropertyName = "Peso";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "##0.00";
            this.Peso.DefaultCellStyle = dataGridViewCellStyle6;
            this.Peso.HeaderText = "Peso";
            this.Peso.Name = "Peso";
            this.Peso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // IdLocalDeDestino
            // 
            this.IdLocalDeDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdLocalDeDestino.DataPropertyName = "IdLocalDeDestino";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "#";
            this.IdLocalDeDestino.DefaultCellStyle = dataGridViewCellStyle12;
            this.IdLocalDeDestino.HeaderText = "Local de_Destino";
            this.IdLocalDeDestino.Name = "IdLocalDeDestino";
            this.IdLocalDeDestino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // NomeDoTouro
            // 
            this.NomeDoTouro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoTouro.DataPropertyName = "NomeDoTouro";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoTouro.DefaultCellStyle = dataGridViewCellStyle13;
            this.NomeDoTouro.HeaderText = "Touro";
            this.NomeDoTouro.Name = "NomeDoTouro";
            this.NomeDoTouro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDoTouro.Width = 41;
            // 
            // PesagemVacinacaoView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(1002, 656);
            this.Controls.Add(this.panelExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PesagemVacinacaoView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "228 - Pesagem/vacinação";
            this.Load += new System.EventHandler(this.view_Load);
            this.panelExterno.ResumeLayout(false);
            this.panelExterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelInterno.ResumeLayout(false);
            this.panelInterno.PerformLayout();
            this.panelItens.ResumeLayout(false);
            this.panelItens.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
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
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbLocalDePecuaria;
        private GRBase.components.DateTextBox tbDataRealizacao;
        private System.Windows.Forms.ComboBox cbLocalDeArmazenagem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.DataGridView gridItens;
        private System.Windows.Forms.Panel panelItens;
        private System.Windows.Forms.Button btSelecionarInsumos;
        private System.Windows.Forms.LinkLabel lkExcluirItem;
        private System.Windows.Forms.LinkLabel lkSelecionarAnimais;
        private System.Windows.Forms.LinkLabel lkIncluirItem;
        private System.Windows.Forms.Label lbContagemDeAnimais;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridViewImageColumn Imagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoAnimal;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoAntigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Peso;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdLocalDeDestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoTouro;
    }
}
