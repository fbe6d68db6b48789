namespace GRBase.generico
{
    partial class FEditaPeriodo
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbDataInicial;
        private GRBase.components.DateTextBox tbDataInicial;
        private System.Windows.Forms.Label lbDataFinal;
        private GRBase.components.DateTextBox tbDataFinal;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancelar;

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
            this.lbDataInicial = new System.Windows.Forms.Label();
            this.tbDataInicial = new GRBase.components.DateTextBox();
            this.lbDataFinal = new System.Windows.Forms.Label();
            this.tbDataFinal = new GRBase.components.DateTextBox();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbDataInicial
            // 
            this.lbDataInicial.Location = new System.Drawing.Point(10, 15);
            this.lbDataInicial.Name = "lbDataInicial";
            this.lbDataInicial.Size = new System.Drawing.Size(70, 15);
            this.lbDataInicial.Text = "Início:";
            // 
            // tbDataInicial
            // 
            this.tbDataInicial.Location = new System.Drawing.Point(85, 12);
            this.tbDataInicial.Name = "tbDataInicial";
            this.tbDataInicial.Size = new System.Drawing.Size(110, 21);
            this.tbDataInicial.TabIndex = 0;
            // 
            // lbDataFinal
            // 
            this.lbDataFinal.Location = new System.Drawing.Point(10, 45);
            this.lbDataFinal.Name = "lbDataFinal";
            this.lbDataFinal.Size = new System.Drawing.Size(70, 15);
            this.lbDataFinal.Text = "Fim:";
            // 
            // tbDataFinal
            // 
            this.tbDataFinal.Location = new System.Drawing.Point(85, 42);
            this.tbDataFinal.Name = "tbDataFinal";
            this.tbDataFinal.Size = new System.Drawing.Size(110, 21);
            this.tbDataFinal.TabIndex = 1;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(44, 80);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 2;
            this.btOk.Text = "&OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(125, 80);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 3;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // FEditaPeriodo
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(210, 113);
            this.Controls.Add(this.lbDataInicial);
            this.Controls.Add(this.tbDataInicial);
            this.Controls.Add(this.lbDataFinal);
            this.Controls.Add(this.tbDataFinal);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancelar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FEditaPeriodo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Período";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
