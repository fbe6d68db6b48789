namespace RenleLia.Views
{
    partial class ConsumoDeRacoesDaPecuariaView
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.panelExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelInterno = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.cbLocalDePecuaria = new System.Windows.Forms.ComboBox();
            this.panelItens = new System.Windows.Forms.Panel();
            this.lbTituloItens = new System.Windows.Forms.Label();
            this.gridItens = new System.Windows.Forms.DataGridView();
            this.NomeDoItemDeEstoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoLocalDeArmazenagem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConsumoPorBezerro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConsumoPorBezerra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConsumoPorNovilho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConsumoPorNovilha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConsumoPorBoi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConsumoPorVaca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConsumoPorTouro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConsumoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbDataDeReferencia = new GRBase.components.DateTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbLote = new System.Windows.Forms.ComboBox();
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
            this.btCancelar.Location = new System.Drawing.Point(905, 10);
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
            this.btSalvar.Location = new System.Drawing.Point(824, 10);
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
            this.panelExterno.Size = new System.Drawing.Size(1000, 562);
            this.panelExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Location = new System.Drawing.Point(10, 515);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(980, 37);
            this.panelBotoes.TabIndex = 1;
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.panelInterno);
            this.panelDados.Location = new System.Drawing.Point(10, 10);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10, 15, 10, 10);
            this.panelDados.Size = new System.Drawing.Size(979, 505);
            this.panelDados.TabIndex = 0;
            // 
            // panelInterno
            // 
            this.panelInterno.AutoSize = true;
            this.panelInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelInterno.ColumnCount = 2;
            this.panelInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelInterno.Controls.Add(this.cbLote, 1, 2);
            this.panelInterno.Controls.Add(this.cbLocalDePecuaria, 1, 1);
            this.panelInterno.Controls.Add(this.panelItens, 0, 3);
            this.panelInterno.Controls.Add(this.tbDataDeReferencia, 1, 0);
            this.panelInterno.Controls.Add(this.label3, 0, 0);
            this.panelInterno.Controls.Add(this.label4, 0, 1);
            this.panelInterno.Controls.Add(this.label1, 0, 2);
            this.panelInterno.Location = new System.Drawing.Point(10, 15);
            this.panelInterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelInterno.Name = "panelInterno";
            this.panelInterno.RowCount = 4;
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.Size = new System.Drawing.Size(957, 478);
            this.panelInterno.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(3, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Local da pecuária: *";
            // 
            // cbLocalDePecuaria
            // 
            this.cbLocalDePecuaria.DisplayMember = "Nome";
            this.cbLocalDePecuaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocalDePecuaria.FormattingEnabled = true;
            this.cbLocalDePecuaria.Location = new System.Drawing.Point(119, 32);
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
            this.panelItens.Controls.Add(this.lbTituloItens);
            this.panelItens.Controls.Add(this.gridItens);
            this.panelItens.Location = new System.Drawing.Point(0, 83);
            this.panelItens.Margin = new System.Windows.Forms.Padding(0);
            this.panelItens.Name = "panelItens";
            this.panelItens.Size = new System.Drawing.Size(957, 395);
            this.panelItens.TabIndex = 6;
            // 
            // lbTituloItens
            // 
            this.lbTituloItens.AutoSize = true;
            this.lbTituloItens.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloItens.Location = new System.Drawing.Point(3, 22);
            this.lbTituloItens.Name = "lbTituloItens";
            this.lbTituloItens.Size = new System.Drawing.Size(191, 13);
            this.lbTituloItens.TabIndex = 0;
            this.lbTituloItens.Text = "Consumo por animal por dia (kg)";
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridItens.ColumnHeadersHeight = 48;
            this.gridItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NomeDoItemDeEstoque,
            this.NomeDoLocalDeArmazenagem,
            this.ConsumoPorBezerro,
            this.ConsumoPorBezerra,
            this.ConsumoPorNovilho,
            this.ConsumoPorNovilha,
            this.ConsumoPorBoi,
            this.ConsumoPorVaca,
            this.ConsumoPorTouro,
            this.ConsumoTotal});
            this.gridItens.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridItens.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridItens.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridItens.Location = new System.Drawing.Point(0, 39);
            this.gridItens.Margin = new System.Windows.Forms.Padding(0);
            this.gridItens.MultiSelect = false;
            this.gridItens.Name = "gridItens";
            this.gridItens.RowHeadersVisible = false;
            this.gridItens.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridItens.RowTemplate.Height = 20;
            this.gridItens.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridItens.ShowCellErrors = false;
            this.gridItens.ShowCellToolTips = false;
            this.gridItens.ShowRowErrors = false;
            this.gridItens.Size = new System.Drawing.Size(957, 356);
            this.gridItens.TabIndex = 1;
            this.gridItens.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridItens_CellBeginEdit);
            this.gridItens.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridItens_CellPainting);
            // 
            // NomeDoItemDeEstoque
            // 
            this.NomeDoItemDeEstoque.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeDoItemDeEstoque.DataPropertyName = "NomeDoItemDeEstoque";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoItemDeEstoque.DefaultCellStyle = dataGridViewCellStyle3;
            this.NomeDoItemDeEstoque.FillWeight = 50F;
            this.NomeDoItemDeEstoque.HeaderText = "Produto";
            this.NomeDoItemDeEstoque.Name = "NomeDoItemDeEstoque";
            this.NomeDoItemDeEstoque.ReadOnly = true;
            this.NomeDoItemDeEstoque.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // NomeDoLocalDeArmazenagem
            // 
            this.NomeDoLocalDeArmazenagem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeDoLocalDeArmazenagem.DataPropertyName = "NomeDoLocalDeArmazenagem";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoLocalDeArmazenagem.DefaultCellStyle = dataGridViewCellStyle4;
            this.NomeDoLocalDeArmazenagem.FillWeight = 50F;
            this.NomeDoLocalDeArmazenagem.HeaderText = "Local de Armazenagem";
            this.NomeDoLocalDeArmazenagem.Name = "NomeDoLocalDeArmazenagem";
            this.NomeDoLocalDeArmazenagem.ReadOnly = true;
            this.NomeDoLocalDeArmazenagem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ConsumoPorBezerro
            // 
            this.ConsumoPorBezerro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ConsumoPorBezerro.DataPropertyName = "ConsumoPorBezerro";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "#,##0.00";
            this.ConsumoPorBezerro.DefaultCellStyle = dataGridViewCellStyle5;
            this.ConsumoPorBezerro.HeaderText = "Bezerros";
            this.ConsumoPorBezerro.Name = "ConsumoPorBezerro";
            this.ConsumoPorBezerro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ConsumoPorBezerro.Width = 60;
            // 
            // ConsumoPorBezerra
            // 
            this.ConsumoPorBezerra.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ConsumoPorBezerra.DataPropertyName = "ConsumoPorBezerra";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "#,##0.00";
            this.ConsumoPorBezerra.DefaultCellStyle = dataGridViewCellStyle6;
            this.ConsumoPorBezerra.HeaderText = "Bezerras";
            this.ConsumoPorBezerra.Name = "ConsumoPorBezerra";
            this.ConsumoPorBezerra.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ConsumoPorBezerra.Width = 60;
            // 
            // ConsumoPorNovilho
            // 
            this.ConsumoPorNovilho.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ConsumoPorNovilho.DataPropertyName = "ConsumoPorNovilho";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "#,##0.00";
            this.ConsumoPorNovilho.DefaultCellStyle = dataGridViewCellStyle7;
            this.ConsumoPorNovilho.HeaderText = "Novilhos";
            this.ConsumoPorNovilho.Name = "ConsumoPorNovilho";
            this.ConsumoPorNovilho.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ConsumoPorNovilho.Width = 60;
            // 
            // ConsumoPorNovilha
            // 
            this.ConsumoPorNovilha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ConsumoPorNovilha.DataPropertyName = "ConsumoPorNovilha";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "#,##0.00";
            this.ConsumoPorNovilha.DefaultCellStyle = dataGridViewCellStyle8;
            this.ConsumoPorNovilha.HeaderText = "Novilhas";
            this.ConsumoPorNovilha.Name = "ConsumoPorNovilha";
            this.ConsumoPorNovilha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ConsumoPorNovilha.Width = 60;
            // 
            // ConsumoPorBoi
            // 
            this.ConsumoPorBoi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ConsumoPorBoi.DataPropertyName = "ConsumoPorBoi";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "#,##0.00";
            this.ConsumoPorBoi.DefaultCellStyle = dataGridViewCellStyle9;
            this.ConsumoPorBoi.HeaderText = "Bois";
            this.ConsumoPorBoi.Name = "ConsumoPorBoi";
            this.ConsumoPorBoi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ConsumoPorBoi.Width = 60;
            // 
            // ConsumoPorVaca
            // 
            this.ConsumoPorVaca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ConsumoPorVaca.DataPropertyName = "ConsumoPorVaca";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "#,##0.00";
            this.ConsumoPorVaca.DefaultCellStyle = dataGridViewCellStyle10;
            this.ConsumoPorVaca.HeaderText = "Vacas";
            this.ConsumoPorVaca.Name = "ConsumoPorVaca";
            this.ConsumoPorVaca.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ConsumoPorVaca.Width = 60;
            // 
            // ConsumoPorTouro
            // 
            this.ConsumoPorTouro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ConsumoPorTouro.DataPropertyName = "ConsumoPorTouro";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "#,##0.00";
            this.ConsumoPorTouro.DefaultCellStyle = dataGridViewCellStyle11;
            this.ConsumoPorTouro.HeaderText = "Touros";
            this.ConsumoPorTouro.Name = "ConsumoPorTouro";
            this.ConsumoPorTouro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ConsumoPorTouro.Width = 60;
            // 
            // ConsumoTotal
            // 
            this.ConsumoTotal.DataPropertyName = "ConsumoTotal";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "#,##0";
            this.ConsumoTotal.DefaultCellStyle = dataGridViewCellStyle12;
            this.ConsumoTotal.HeaderText = "Consumo_Total_(Kg)";
            this.ConsumoTotal.Name = "ConsumoTotal";
            this.ConsumoTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ConsumoTotal.Width = 80;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(RenleLia.ViewModels.ConsumoDeRacoesDaPecuariaViewModel.ItemVM);
            // 
            // tbDataDeReferencia
            // 
            this.tbDataDeReferencia.Location = new System.Drawing.Point(120, 4);
            this.tbDataDeReferencia.Margin = new System.Windows.Forms.Padding(4);
            this.tbDataDeReferencia.Name = "tbDataDeReferencia";
            this.tbDataDeReferencia.Size = new System.Drawing.Size(104, 21);
            this.tbDataDeReferencia.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Data de referência: *";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(3, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Lote:";
            // 
            // cbLote
            // 
            this.cbLote.DisplayMember = "Numero";
            this.cbLote.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLote.FormattingEnabled = true;
            this.cbLote.Location = new System.Drawing.Point(119, 59);
            this.cbLote.MaxLength = 30;
            this.cbLote.Name = "cbLote";
            this.cbLote.Size = new System.Drawing.Size(223, 21);
            this.cbLote.TabIndex = 4;
            this.cbLote.ValueMember = "Id";
            // 
            // ConsumoDeRacoesDaPecuariaView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(1000, 563);
            this.Controls.Add(this.panelExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConsumoDeRacoesDaPecuariaView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "212 - Consumo de rações";
            this.Load += new System.EventHandler(this.ConsumoDeRacoesDaPecuariaView_Load);
            this.Shown += new System.EventHandler(this.ConsumoDeRacoesDaPecuariaView_Shown);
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
        private GRBase.components.DateTextBox tbDataDeReferencia;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.DataGridView gridItens;   
        private System.Windows.Forms.Panel panelItens;
        private System.Windows.Forms.Label lbTituloItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoItemDeEstoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoLocalDeArmazenagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumoPorBezerro;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumoPorBezerra;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumoPorNovilho;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumoPorNovilha;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumoPorBoi;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumoPorVaca;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumoPorTouro;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumoTotal;
        private System.Windows.Forms.ComboBox cbLote;
        private System.Windows.Forms.Label label1;
    }
}
