namespace RenleLia.Views
{
    partial class LocalDePecuariaView
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Label lbNome;
        private System.Windows.Forms.TableLayoutPanel panelExterno;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.TableLayoutPanel panelInterno;
        private System.Windows.Forms.Label lbId;
        private System.Windows.Forms.TextBox tbNome;
        private System.Windows.Forms.Label lbEmpresa;
        private System.Windows.Forms.Label lbAtivo;
        private System.Windows.Forms.CheckBox ckAtivo;
        private System.Windows.Forms.ComboBox cbEmpresa;
        private System.Windows.Forms.ComboBox cbItemDeEstoque;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbUnidadeDeNegocio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbUnidadeDeMedidaDaCapacidade;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FlowLayoutPanel panelCapacidade;
        private GRBase.components.NumericTextBox tbCapacidade;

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
        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.btCancelar = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.lbNome = new System.Windows.Forms.Label();
            this.panelExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelInterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelCapacidade = new System.Windows.Forms.FlowLayoutPanel();
            this.tbCapacidade = new GRBase.components.NumericTextBox();
            this.cbUnidadeDeMedidaDaCapacidade = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbUnidadeDeNegocio = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbItemDeEstoque = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbEmpresa = new System.Windows.Forms.Label();
            this.lbAtivo = new System.Windows.Forms.Label();
            this.lbId = new System.Windows.Forms.Label();
            this.tbNome = new System.Windows.Forms.TextBox();
            this.ckAtivo = new System.Windows.Forms.CheckBox();
            this.cbEmpresa = new System.Windows.Forms.ComboBox();
            this.panelExterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.panelInterno.SuspendLayout();
            this.panelCapacidade.SuspendLayout();
            this.SuspendLayout();
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.AutoSize = true;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancelar.Location = new System.Drawing.Point(537, 10);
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
            this.btSalvar.Location = new System.Drawing.Point(456, 10);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "&Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // lbNome
            // 
            this.lbNome.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNome.AutoSize = true;
            this.lbNome.ForeColor = System.Drawing.Color.DimGray;
            this.lbNome.Location = new System.Drawing.Point(3, 75);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(47, 13);
            this.lbNome.TabIndex = 3;
            this.lbNome.Text = "Nome: *";
            this.lbNome.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.panelExterno.Size = new System.Drawing.Size(632, 278);
            this.panelExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Location = new System.Drawing.Point(10, 235);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(612, 33);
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
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(599, 225);
            this.panelDados.TabIndex = 0;
            // 
            // panelInterno
            // 
            this.panelInterno.AutoSize = true;
            this.panelInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelInterno.ColumnCount = 2;
            this.panelInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelInterno.Controls.Add(this.panelCapacidade, 1, 6);
            this.panelInterno.Controls.Add(this.label3, 0, 6);
            this.panelInterno.Controls.Add(this.cbUnidadeDeNegocio, 1, 5);
            this.panelInterno.Controls.Add(this.label2, 0, 5);
            this.panelInterno.Controls.Add(this.cbItemDeEstoque, 1, 4);
            this.panelInterno.Controls.Add(this.label1, 0, 4);
            this.panelInterno.Controls.Add(this.lbEmpresa, 0, 3);
            this.panelInterno.Controls.Add(this.lbAtivo, 0, 1);
            this.panelInterno.Controls.Add(this.lbId, 1, 0);
            this.panelInterno.Controls.Add(this.lbNome, 0, 2);
            this.panelInterno.Controls.Add(this.tbNome, 1, 2);
            this.panelInterno.Controls.Add(this.ckAtivo, 1, 1);
            this.panelInterno.Controls.Add(this.cbEmpresa, 1, 3);
            this.panelInterno.Location = new System.Drawing.Point(10, 10);
            this.panelInterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelInterno.Name = "panelInterno";
            this.panelInterno.RowCount = 7;
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.Size = new System.Drawing.Size(577, 203);
            this.panelInterno.TabIndex = 0;
            // 
            // panelCapacidade
            // 
            this.panelCapacidade.AutoSize = true;
            this.panelCapacidade.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelCapacidade.Controls.Add(this.tbCapacidade);
            this.panelCapacidade.Controls.Add(this.cbUnidadeDeMedidaDaCapacidade);
            this.panelCapacidade.Location = new System.Drawing.Point(120, 176);
            this.panelCapacidade.Margin = new System.Windows.Forms.Padding(0);
            this.panelCapacidade.Name = "panelCapacidade";
            this.panelCapacidade.Size = new System.Drawing.Size(161, 27);
            this.panelCapacidade.TabIndex = 12;
            // 
            // tbCapacidade
            // 
            this.tbCapacidade.AllowedDecimalPlaces = 0;
            this.tbCapacidade.AllowGroupSeparator = false;
            this.tbCapacidade.AllowNegative = false;
            this.tbCapacidade.AllowSpace = false;
            this.tbCapacidade.CustomFormat = null;
            this.tbCapacidade.Location = new System.Drawing.Point(3, 3);
            this.tbCapacidade.Name = "tbCapacidade";
            this.tbCapacidade.Size = new System.Drawing.Size(71, 21);
            this.tbCapacidade.TabIndex = 0;
            this.tbCapacidade.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // cbUnidadeDeMedidaDaCapacidade
            // 
            this.cbUnidadeDeMedidaDaCapacidade.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbUnidadeDeMedidaDaCapacidade.DisplayMember = "Abreviatura";
            this.cbUnidadeDeMedidaDaCapacidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnidadeDeMedidaDaCapacidade.FormattingEnabled = true;
            this.cbUnidadeDeMedidaDaCapacidade.Location = new System.Drawing.Point(80, 3);
            this.cbUnidadeDeMedidaDaCapacidade.Name = "cbUnidadeDeMedidaDaCapacidade";
            this.cbUnidadeDeMedidaDaCapacidade.Size = new System.Drawing.Size(78, 21);
            this.cbUnidadeDeMedidaDaCapacidade.TabIndex = 1;
            this.cbUnidadeDeMedidaDaCapacidade.ValueMember = "Id";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(3, 183);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Capacidade: *";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbUnidadeDeNegocio
            // 
            this.cbUnidadeDeNegocio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbUnidadeDeNegocio.DisplayMember = "Nome";
            this.cbUnidadeDeNegocio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnidadeDeNegocio.FormattingEnabled = true;
            this.cbUnidadeDeNegocio.Location = new System.Drawing.Point(123, 152);
            this.cbUnidadeDeNegocio.Name = "cbUnidadeDeNegocio";
            this.cbUnidadeDeNegocio.Size = new System.Drawing.Size(451, 21);
            this.cbUnidadeDeNegocio.TabIndex = 10;
            this.cbUnidadeDeNegocio.ValueMember = "Id";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(3, 156);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Unidade de negócio: *";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbItemDeEstoque
            // 
            this.cbItemDeEstoque.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbItemDeEstoque.DisplayMember = "Nome";
            this.cbItemDeEstoque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbItemDeEstoque.FormattingEnabled = true;
            this.cbItemDeEstoque.Location = new System.Drawing.Point(123, 125);
            this.cbItemDeEstoque.Name = "cbItemDeEstoque";
            this.cbItemDeEstoque.Size = new System.Drawing.Size(451, 21);
            this.cbItemDeEstoque.TabIndex = 8;
            this.cbItemDeEstoque.ValueMember = "Id";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(3, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Produto: *";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbEmpresa
            // 
            this.lbEmpresa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbEmpresa.AutoSize = true;
            this.lbEmpresa.ForeColor = System.Drawing.Color.DimGray;
            this.lbEmpresa.Location = new System.Drawing.Point(3, 102);
            this.lbEmpresa.Name = "lbEmpresa";
            this.lbEmpresa.Size = new System.Drawing.Size(61, 13);
            this.lbEmpresa.TabIndex = 5;
            this.lbEmpresa.Text = "Empresa: *";
            this.lbEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbAtivo
            // 
            this.lbAtivo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAtivo.AutoSize = true;
            this.lbAtivo.ForeColor = System.Drawing.Color.DimGray;
            this.lbAtivo.Location = new System.Drawing.Point(3, 49);
            this.lbAtivo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lbAtivo.Name = "lbAtivo";
            this.lbAtivo.Size = new System.Drawing.Size(36, 13);
            this.lbAtivo.TabIndex = 1;
            this.lbAtivo.Text = "Ativo:";
            this.lbAtivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbId
            // 
            this.lbId.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbId.AutoSize = true;
            this.lbId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbId.ForeColor = System.Drawing.Color.Black;
            this.lbId.Location = new System.Drawing.Point(538, 15);
            this.lbId.Margin = new System.Windows.Forms.Padding(3, 15, 10, 15);
            this.lbId.Name = "lbId";
            this.lbId.Size = new System.Drawing.Size(29, 13);
            this.lbId.TabIndex = 0;
            this.lbId.Text = "lbId";
            this.lbId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(123, 71);
            this.tbNome.MaxLength = 150;
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(451, 21);
            this.tbNome.TabIndex = 4;
            // 
            // ckAtivo
            // 
            this.ckAtivo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ckAtivo.AutoSize = true;
            this.ckAtivo.Location = new System.Drawing.Point(123, 48);
            this.ckAtivo.Name = "ckAtivo";
            this.ckAtivo.Size = new System.Drawing.Size(15, 14);
            this.ckAtivo.TabIndex = 2;
            this.ckAtivo.UseVisualStyleBackColor = true;
            // 
            // cbEmpresa
            // 
            this.cbEmpresa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbEmpresa.DisplayMember = "Nome";
            this.cbEmpresa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmpresa.FormattingEnabled = true;
            this.cbEmpresa.Location = new System.Drawing.Point(123, 98);
            this.cbEmpresa.Name = "cbEmpresa";
            this.cbEmpresa.Size = new System.Drawing.Size(451, 21);
            this.cbEmpresa.TabIndex = 6;
            this.cbEmpresa.ValueMember = "Id";
            // 
            // LocalDePecuariaView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(632, 278);
            this.Controls.Add(this.panelExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LocalDePecuariaView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "180 - Manutenção de local de pecuária";
            this.Load += new System.EventHandler(this.LocalDePecuariaView_Load);
            this.panelExterno.ResumeLayout(false);
            this.panelExterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelInterno.ResumeLayout(false);
            this.panelInterno.PerformLayout();
            this.panelCapacidade.ResumeLayout(false);
            this.panelCapacidade.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
