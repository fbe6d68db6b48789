namespace GRBase.generico
{
    partial class FLancamentoContabil
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbRotuloData;
        private System.Windows.Forms.Label lbData;
        private System.Windows.Forms.Label lbRotuloOrigem;
        private System.Windows.Forms.Label lbOrigem;
        private System.Windows.Forms.Label lbRotuloHistorico;
        private System.Windows.Forms.Label lbHistorico;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Conta;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoCentroDeCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debito;
        private System.Windows.Forms.DataGridViewTextBoxColumn Credito;
        private System.Windows.Forms.Label lbRotuloTotal;
        private System.Windows.Forms.Label lbTotal;
        private System.Windows.Forms.Button btFechar;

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
            this.lbRotuloData = new System.Windows.Forms.Label();
            this.lbData = new System.Windows.Forms.Label();
            this.lbRotuloOrigem = new System.Windows.Forms.Label();
            this.lbOrigem = new System.Windows.Forms.Label();
            this.lbRotuloHistorico = new System.Windows.Forms.Label();
            this.lbHistorico = new System.Windows.Forms.Label();
            this.grid = new System.Windows.Forms.DataGridView();
            this.Conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoCentroDeCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Credito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbRotuloTotal = new System.Windows.Forms.Label();
            this.lbTotal = new System.Windows.Forms.Label();
            this.btFechar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // lbRotuloData
            // 
            this.lbRotuloData.Location = new System.Drawing.Point(10, 12);
            this.lbRotuloData.Name = "lbRotuloData";
            this.lbRotuloData.Size = new System.Drawing.Size(60, 15);
            this.lbRotuloData.Text = "Data:";
            // 
            // lbData
            // 
            this.lbData.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbData.Location = new System.Drawing.Point(75, 12);
            this.lbData.Name = "lbData";
            this.lbData.Size = new System.Drawing.Size(100, 15);
            this.lbData.Text = "lbData";
            // 
            // lbRotuloOrigem
            // 
            this.lbRotuloOrigem.Location = new System.Drawing.Point(10, 32);
            this.lbRotuloOrigem.Name = "lbRotuloOrigem";
            this.lbRotuloOrigem.Size = new System.Drawing.Size(60, 15);
            this.lbRotuloOrigem.Text = "Origem:";
            // 
            // lbOrigem
            // 
            this.lbOrigem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOrigem.Location = new System.Drawing.Point(75, 32);
            this.lbOrigem.Name = "lbOrigem";
            this.lbOrigem.Size = new System.Drawing.Size(515, 15);
            this.lbOrigem.Text = "lbOrigem";
            // 
            // lbRotuloHistorico
            // 
            this.lbRotuloHistorico.Location = new System.Drawing.Point(10, 52);
            this.lbRotuloHistorico.Name = "lbRotuloHistorico";
            this.lbRotuloHistorico.Size = new System.Drawing.Size(60, 15);
            this.lbRotuloHistorico.Text = "Histórico:";
            // 
            // lbHistorico
            // 
            this.lbHistorico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbHistorico.Location = new System.Drawing.Point(75, 52);
            this.lbHistorico.Name = "lbHistorico";
            this.lbHistorico.Size = new System.Drawing.Size(515, 30);
            this.lbHistorico.Text = "lbHistorico";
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
            this.Conta,
            this.NomeDoCentroDeCusto,
            this.Debito,
            this.Credito});
            this.grid.Location = new System.Drawing.Point(10, 88);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(580, 220);
            this.grid.TabIndex = 1;
            // 
            // Conta
            // 
            this.Conta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Conta.DataPropertyName = "Conta";
            this.Conta.HeaderText = "Conta";
            this.Conta.Name = "Conta";
            this.Conta.ReadOnly = true;
            // 
            // NomeDoCentroDeCusto
            // 
            this.NomeDoCentroDeCusto.DataPropertyName = "NomeDoCentroDeCusto";
            this.NomeDoCentroDeCusto.HeaderText = "Centro de custo";
            this.NomeDoCentroDeCusto.Name = "NomeDoCentroDeCusto";
            this.NomeDoCentroDeCusto.ReadOnly = true;
            this.NomeDoCentroDeCusto.Width = 150;
            // 
            // Debito
            // 
            this.Debito.DataPropertyName = "Debito";
            this.Debito.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Debito.DefaultCellStyle.Format = "N2";
            this.Debito.HeaderText = "Débito";
            this.Debito.Name = "Debito";
            this.Debito.ReadOnly = true;
            this.Debito.Width = 100;
            // 
            // Credito
            // 
            this.Credito.DataPropertyName = "Credito";
            this.Credito.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Credito.DefaultCellStyle.Format = "N2";
            this.Credito.HeaderText = "Crédito";
            this.Credito.Name = "Credito";
            this.Credito.ReadOnly = true;
            this.Credito.Width = 100;
            // 
            // lbRotuloTotal
            // 
            this.lbRotuloTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbRotuloTotal.Location = new System.Drawing.Point(10, 320);
            this.lbRotuloTotal.Name = "lbRotuloTotal";
            this.lbRotuloTotal.Size = new System.Drawing.Size(60, 15);
            this.lbRotuloTotal.Text = "Total:";
            // 
            // lbTotal
            // 
            this.lbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal.Location = new System.Drawing.Point(75, 320);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(150, 15);
            this.lbTotal.Text = "lbTotal";
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btFechar.Location = new System.Drawing.Point(515, 315);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 25);
            this.btFechar.TabIndex = 0;
            this.btFechar.Text = "&Fechar";
            this.btFechar.UseVisualStyleBackColor = true;
            // 
            // FLancamentoContabil
            // 
            this.AcceptButton = this.btFechar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btFechar;
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.lbRotuloData);
            this.Controls.Add(this.lbData);
            this.Controls.Add(this.lbRotuloOrigem);
            this.Controls.Add(this.lbOrigem);
            this.Controls.Add(this.lbRotuloHistorico);
            this.Controls.Add(this.lbHistorico);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.lbRotuloTotal);
            this.Controls.Add(this.lbTotal);
            this.Controls.Add(this.btFechar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(450, 300);
            this.Name = "FLancamentoContabil";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lançamento contábil";
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
