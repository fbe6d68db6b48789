namespace RenleLia.Views
{
    partial class SelecaoDeAnimaisView
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbBusca;
        private System.Windows.Forms.TextBox tbBusca;
        private System.Windows.Forms.Label lbParaSelecao;
        private System.Windows.Forms.Label lbSelecionados;
        private System.Windows.Forms.DataGridView gridParaSelecao;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoParaSelecao;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoriaParaSelecao;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaRacaParaSelecao;
        private System.Windows.Forms.DataGridView gridSelecionados;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoSelecionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoriaSelecionada;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaRacaSelecionada;
        private System.Windows.Forms.Button btIncluir;
        private System.Windows.Forms.Button btIncluirTodos;
        private System.Windows.Forms.Button btRemover;
        private System.Windows.Forms.Button btRemoverTodos;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.ToolTip toolTip;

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
            this.components = new System.ComponentModel.Container();
            this.lbBusca = new System.Windows.Forms.Label();
            this.tbBusca = new System.Windows.Forms.TextBox();
            this.lbParaSelecao = new System.Windows.Forms.Label();
            this.lbSelecionados = new System.Windows.Forms.Label();
            this.gridParaSelecao = new System.Windows.Forms.DataGridView();
            this.CodigoParaSelecao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoriaParaSelecao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaRacaParaSelecao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridSelecionados = new System.Windows.Forms.DataGridView();
            this.CodigoSelecionado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoriaSelecionada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaRacaSelecionada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btIncluir = new System.Windows.Forms.Button();
            this.btIncluirTodos = new System.Windows.Forms.Button();
            this.btRemover = new System.Windows.Forms.Button();
            this.btRemoverTodos = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridParaSelecao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelecionados)).BeginInit();
            this.SuspendLayout();
            // 
            // lbBusca
            // 
            this.lbBusca.AutoSize = true;
            this.lbBusca.ForeColor = System.Drawing.Color.DimGray;
            this.lbBusca.Location = new System.Drawing.Point(10, 13);
            this.lbBusca.Name = "lbBusca";
            this.lbBusca.Size = new System.Drawing.Size(42, 13);
            this.lbBusca.TabIndex = 0;
            this.lbBusca.Text = "Buscar:";
            // 
            // tbBusca
            // 
            this.tbBusca.Location = new System.Drawing.Point(60, 10);
            this.tbBusca.Name = "tbBusca";
            this.tbBusca.Size = new System.Drawing.Size(280, 21);
            this.tbBusca.TabIndex = 1;
            // 
            // lbParaSelecao
            // 
            this.lbParaSelecao.AutoSize = true;
            this.lbParaSelecao.ForeColor = System.Drawing.Color.DimGray;
            this.lbParaSelecao.Location = new System.Drawing.Point(10, 42);
            this.lbParaSelecao.Name = "lbParaSelecao";
            this.lbParaSelecao.Size = new System.Drawing.Size(110, 13);
            this.lbParaSelecao.TabIndex = 2;
            this.lbParaSelecao.Text = "Animais para seleção";
            // 
            // gridParaSelecao
            // 
            this.gridParaSelecao.AllowUserToAddRows = false;
            this.gridParaSelecao.AllowUserToDeleteRows = false;
            this.gridParaSelecao.AllowUserToResizeRows = false;
            this.gridParaSelecao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gridParaSelecao.AutoGenerateColumns = false;
            this.gridParaSelecao.BackgroundColor = System.Drawing.Color.White;
            this.gridParaSelecao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CodigoParaSelecao,
            this.CategoriaParaSelecao,
            this.NomeDaRacaParaSelecao});
            this.gridParaSelecao.Location = new System.Drawing.Point(10, 60);
            this.gridParaSelecao.Name = "gridParaSelecao";
            this.gridParaSelecao.ReadOnly = true;
            this.gridParaSelecao.RowHeadersVisible = false;
            this.gridParaSelecao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridParaSelecao.Size = new System.Drawing.Size(330, 380);
            this.gridParaSelecao.TabIndex = 3;
            this.gridParaSelecao.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridParaSelecao_CellDoubleClick);
            this.gridParaSelecao.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridParaSelecao_ColumnHeaderMouseClick);
            // 
            // CodigoParaSelecao
            // 
            this.CodigoParaSelecao.DataPropertyName = "Codigo";
            this.CodigoParaSelecao.HeaderText = "Código";
            this.CodigoParaSelecao.Name = "CodigoParaSelecao";
            this.CodigoParaSelecao.ReadOnly = true;
            this.CodigoParaSelecao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CodigoParaSelecao.Width = 100;
            // 
            // CategoriaParaSelecao
            // 
            this.CategoriaParaSelecao.DataPropertyName = "Categoria";
            this.CategoriaParaSelecao.HeaderText = "Categoria";
            this.CategoriaParaSelecao.Name = "CategoriaParaSelecao";
            this.CategoriaParaSelecao.ReadOnly = true;
            this.CategoriaParaSelecao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CategoriaParaSelecao.Width = 100;
            // 
            // NomeDaRacaParaSelecao
            // 
            this.NomeDaRacaParaSelecao.DataPropertyName = "NomeDaRaca";
            this.NomeDaRacaParaSelecao.HeaderText = "Raça";
            this.NomeDaRacaParaSelecao.Name = "NomeDaRacaParaSelecao";
            this.NomeDaRacaParaSelecao.ReadOnly = true;
            this.NomeDaRacaParaSelecao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaRacaParaSelecao.Width = 110;
            // 
            // btIncluir
            // 
            this.btIncluir.Location = new System.Drawing.Point(350, 160);
            this.btIncluir.Name = "btIncluir";
            this.btIncluir.Size = new System.Drawing.Size(50, 25);
            this.btIncluir.TabIndex = 4;
            this.btIncluir.Text = ">";
            this.toolTip.SetToolTip(this.btIncluir, "Incluir os selecionados");
            this.btIncluir.UseVisualStyleBackColor = true;
            this.btIncluir.Click += new System.EventHandler(this.btIncluir_Click);
            // 
            // btIncluirTodos
            // 
            this.btIncluirTodos.Location = new System.Drawing.Point(350, 190);
            this.btIncluirTodos.Name = "btIncluirTodos";
            this.btIncluirTodos.Size = new System.Drawing.Size(50, 25);
            this.btIncluirTodos.TabIndex = 5;
            this.btIncluirTodos.Text = ">>";
            this.toolTip.SetToolTip(this.btIncluirTodos, "Incluir todos");
            this.btIncluirTodos.UseVisualStyleBackColor = true;
            this.btIncluirTodos.Click += new System.EventHandler(this.btIncluirTodos_Click);
            // 
            // btRemover
            // 
            this.btRemover.Location = new System.Drawing.Point(350, 235);
            this.btRemover.Name = "btRemover";
            this.btRemover.Size = new System.Drawing.Size(50, 25);
            this.btRemover.TabIndex = 6;
            this.btRemover.Text = "<";
            this.toolTip.SetToolTip(this.btRemover, "Remover os selecionados");
            this.btRemover.UseVisualStyleBackColor = true;
            this.btRemover.Click += new System.EventHandler(this.btRemover_Click);
            // 
            // btRemoverTodos
            // 
            this.btRemoverTodos.Location = new System.Drawing.Point(350, 265);
            this.btRemoverTodos.Name = "btRemoverTodos";
            this.btRemoverTodos.Size = new System.Drawing.Size(50, 25);
            this.btRemoverTodos.TabIndex = 7;
            this.btRemoverTodos.Text = "<<";
            this.toolTip.SetToolTip(this.btRemoverTodos, "Remover todos");
            this.btRemoverTodos.UseVisualStyleBackColor = true;
            this.btRemoverTodos.Click += new System.EventHandler(this.btRemoverTodos_Click);
            // 
            // lbSelecionados
            // 
            this.lbSelecionados.AutoSize = true;
            this.lbSelecionados.ForeColor = System.Drawing.Color.DimGray;
            this.lbSelecionados.Location = new System.Drawing.Point(410, 42);
            this.lbSelecionados.Name = "lbSelecionados";
            this.lbSelecionados.Size = new System.Drawing.Size(112, 13);
            this.lbSelecionados.TabIndex = 8;
            this.lbSelecionados.Text = "Animais selecionados";
            // 
            // gridSelecionados
            // 
            this.gridSelecionados.AllowUserToAddRows = false;
            this.gridSelecionados.AllowUserToDeleteRows = false;
            this.gridSelecionados.AllowUserToResizeRows = false;
            this.gridSelecionados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gridSelecionados.AutoGenerateColumns = false;
            this.gridSelecionados.BackgroundColor = System.Drawing.Color.White;
            this.gridSelecionados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CodigoSelecionado,
            this.CategoriaSelecionada,
            this.NomeDaRacaSelecionada});
            this.gridSelecionados.Location = new System.Drawing.Point(410, 60);
            this.gridSelecionados.Name = "gridSelecionados";
            this.gridSelecionados.ReadOnly = true;
            this.gridSelecionados.RowHeadersVisible = false;
            this.gridSelecionados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSelecionados.Size = new System.Drawing.Size(330, 380);
            this.gridSelecionados.TabIndex = 9;
            this.gridSelecionados.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSelecionados_CellDoubleClick);
            this.gridSelecionados.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridSelecionados_ColumnHeaderMouseClick);
            // 
            // CodigoSelecionado
            // 
            this.CodigoSelecionado.DataPropertyName = "Codigo";
            this.CodigoSelecionado.HeaderText = "Código";
            this.CodigoSelecionado.Name = "CodigoSelecionado";
            this.CodigoSelecionado.ReadOnly = true;
            this.CodigoSelecionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CodigoSelecionado.Width = 100;
            // 
            // CategoriaSelecionada
            // 
            this.CategoriaSelecionada.DataPropertyName = "Categoria";
            this.CategoriaSelecionada.HeaderText = "Categoria";
            this.CategoriaSelecionada.Name = "CategoriaSelecionada";
            this.CategoriaSelecionada.ReadOnly = true;
            this.CategoriaSelecionada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CategoriaSelecionada.Width = 100;
            // 
            // NomeDaRacaSelecionada
            // 
            this.NomeDaRacaSelecionada.DataPropertyName = "NomeDaRaca";
            this.NomeDaRacaSelecionada.HeaderText = "Raça";
            this.NomeDaRacaSelecionada.Name = "NomeDaRacaSelecionada";
            this.NomeDaRacaSelecionada.ReadOnly = true;
            this.NomeDaRacaSelecionada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaRacaSelecionada.Width = 110;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(584, 450);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 10;
            this.btOk.Text = "&OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(665, 450);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 11;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // SelecaoDeAnimaisView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(750, 483);
            this.Controls.Add(this.lbBusca);
            this.Controls.Add(this.tbBusca);
            this.Controls.Add(this.lbParaSelecao);
            this.Controls.Add(this.gridParaSelecao);
            this.Controls.Add(this.btIncluir);
            this.Controls.Add(this.btIncluirTodos);
            this.Controls.Add(this.btRemover);
            this.Controls.Add(this.btRemoverTodos);
            this.Controls.Add(this.lbSelecionados);
            this.Controls.Add(this.gridSelecionados);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancelar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelecaoDeAnimaisView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seleção de animais";
            this.Load += new System.EventHandler(this.selecaoDeAnimaisView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridParaSelecao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelecionados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
