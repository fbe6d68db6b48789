namespace GRBase.selecao
{
    partial class FSelecionaMultiplosItens
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckedListBox clbItens;
        private System.Windows.Forms.Button btMarcarTodos;
        private System.Windows.Forms.Button btDesmarcarTodos;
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
            this.clbItens = new System.Windows.Forms.CheckedListBox();
            this.btMarcarTodos = new System.Windows.Forms.Button();
            this.btDesmarcarTodos = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // clbItens
            // 
            this.clbItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.clbItens.CheckOnClick = true;
            this.clbItens.FormattingEnabled = true;
            this.clbItens.IntegralHeight = false;
            this.clbItens.Location = new System.Drawing.Point(12, 12);
            this.clbItens.Name = "clbItens";
            this.clbItens.Size = new System.Drawing.Size(300, 260);
            this.clbItens.TabIndex = 0;
            // 
            // btMarcarTodos
            // 
            this.btMarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btMarcarTodos.Location = new System.Drawing.Point(12, 282);
            this.btMarcarTodos.Name = "btMarcarTodos";
            this.btMarcarTodos.Size = new System.Drawing.Size(95, 25);
            this.btMarcarTodos.TabIndex = 1;
            this.btMarcarTodos.Text = "&Marcar todos";
            this.btMarcarTodos.UseVisualStyleBackColor = true;
            this.btMarcarTodos.Click += new System.EventHandler(this.btMarcarTodos_Click);
            // 
            // btDesmarcarTodos
            // 
            this.btDesmarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btDesmarcarTodos.Location = new System.Drawing.Point(113, 282);
            this.btDesmarcarTodos.Name = "btDesmarcarTodos";
            this.btDesmarcarTodos.Size = new System.Drawing.Size(105, 25);
            this.btDesmarcarTodos.TabIndex = 2;
            this.btDesmarcarTodos.Text = "&Desmarcar todos";
            this.btDesmarcarTodos.UseVisualStyleBackColor = true;
            this.btDesmarcarTodos.Click += new System.EventHandler(this.btDesmarcarTodos_Click);
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(156, 317);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 25);
            this.btOk.TabIndex = 3;
            this.btOk.Text = "&OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(237, 317);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 25);
            this.btCancelar.TabIndex = 4;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // FSelecionaMultiplosItens
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(324, 354);
            this.Controls.Add(this.clbItens);
            this.Controls.Add(this.btMarcarTodos);
            this.Controls.Add(this.btDesmarcarTodos);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancelar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 250);
            this.Name = "FSelecionaMultiplosItens";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Selecione";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
