namespace RenleLia.Views
{
    partial class RacaAnimalView
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelInterno;
        private System.Windows.Forms.Label lbId;
        private System.Windows.Forms.Label lbNome;
        private System.Windows.Forms.TextBox tbNome;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;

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
            this.panelInterno = new System.Windows.Forms.Panel();
            this.lbId = new System.Windows.Forms.Label();
            this.lbNome = new System.Windows.Forms.Label();
            this.tbNome = new System.Windows.Forms.TextBox();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.panelInterno.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelInterno
            // 
            this.panelInterno.BackColor = System.Drawing.Color.White;
            this.panelInterno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelInterno.Controls.Add(this.lbId);
            this.panelInterno.Controls.Add(this.lbNome);
            this.panelInterno.Controls.Add(this.tbNome);
            this.panelInterno.Location = new System.Drawing.Point(10, 10);
            this.panelInterno.Name = "panelInterno";
            this.panelInterno.Size = new System.Drawing.Size(400, 75);
            this.panelInterno.TabIndex = 0;
            // 
            // lbId
            // 
            this.lbId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbId.Location = new System.Drawing.Point(250, 8);
            this.lbId.Name = "lbId";
            this.lbId.Size = new System.Drawing.Size(138, 15);
            this.lbId.Text = "lbId";
            this.lbId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbNome
            // 
            this.lbNome.AutoSize = true;
            this.lbNome.ForeColor = System.Drawing.Color.DimGray;
            this.lbNome.Location = new System.Drawing.Point(10, 40);
            this.lbNome.Name = "lbNome";
            this.lbNome.Text = "Nome: *";
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(70, 36);
            this.tbNome.MaxLength = 100;
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(318, 21);
            this.tbNome.TabIndex = 1;
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(335, 93);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 25);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // btSalvar
            // 
            this.btSalvar.Location = new System.Drawing.Point(254, 93);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 25);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // RacaAnimalView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(420, 128);
            this.Controls.Add(this.panelInterno);
            this.Controls.Add(this.btSalvar);
            this.Controls.Add(this.btCancelar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RacaAnimalView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "182 - Manutenção de raça animal";
            this.Load += new System.EventHandler(this.RacaAnimalView_Load);
            this.panelInterno.ResumeLayout(false);
            this.panelInterno.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
