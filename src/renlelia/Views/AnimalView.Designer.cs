using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenleLia.Views
{
    partial class AnimalView
    {
        // O contêiner para controles.
        private IContainer components = null;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.TableLayoutPanel panelExterno;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.TableLayoutPanel panelInterno;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbCodigo;
        private System.Windows.Forms.TextBox tbProcedencia;
        private System.Windows.Forms.ComboBox cbCategoria;
        private System.Windows.Forms.ComboBox cbRaca;
        private System.Windows.Forms.FlowLayoutPanel panelIdentificacao;
        private System.Windows.Forms.Label lbAvisoDeAnimalJaExistente;
        private System.Windows.Forms.Button btConsultarMovimentos;
        private TextBox tbCodigo3;
        private TextBox tbCodigo2;
        private Label lbCodigo3;
        private Label lbCodigo2;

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
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.btCancelar = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.panelExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelInterno = new System.Windows.Forms.TableLayoutPanel();
            this.tbProcedencia = new System.Windows.Forms.TextBox();
            this.tbCodigo3 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbCodigo2 = new System.Windows.Forms.TextBox();
            this.lbCodigo3 = new System.Windows.Forms.Label();
            this.lbCodigo2 = new System.Windows.Forms.Label();
            this.panelIdentificacao = new System.Windows.Forms.FlowLayoutPanel();
            this.tbCodigo = new System.Windows.Forms.TextBox();
            this.lbAvisoDeAnimalJaExistente = new System.Windows.Forms.Label();
            this.btConsultarMovimentos = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbRaca = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbCategoria = new System.Windows.Forms.ComboBox();
            this.panelExterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.panelInterno.SuspendLayout();
            this.panelIdentificacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.AutoSize = true;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancelar.Location = new System.Drawing.Point(551, 10);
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
            this.btSalvar.Location = new System.Drawing.Point(470, 10);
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
            this.panelExterno.Padding = new System.Windows.Forms.Padding(10);
            this.panelExterno.RowCount = 2;
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelExterno.Size = new System.Drawing.Size(646, 240);
            this.panelExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Location = new System.Drawing.Point(10, 197);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(626, 33);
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
            this.panelDados.Size = new System.Drawing.Size(625, 187);
            this.panelDados.TabIndex = 0;
            // 
            // panelInterno
            // 
            this.panelInterno.AutoSize = true;
            this.panelInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelInterno.ColumnCount = 2;
            this.panelInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelInterno.Controls.Add(this.tbProcedencia, 1, 6);
            this.panelInterno.Controls.Add(this.tbCodigo3, 1, 3);
            this.panelInterno.Controls.Add(this.label1, 0, 6);
            this.panelInterno.Controls.Add(this.tbCodigo2, 1, 1);
            this.panelInterno.Controls.Add(this.lbCodigo3, 0, 3);
            this.panelInterno.Controls.Add(this.lbCodigo2, 0, 1);
            this.panelInterno.Controls.Add(this.panelIdentificacao, 1, 0);
            this.panelInterno.Controls.Add(this.label3, 0, 0);
            this.panelInterno.Controls.Add(this.label5, 0, 5);
            this.panelInterno.Controls.Add(this.cbRaca, 1, 5);
            this.panelInterno.Controls.Add(this.label2, 0, 4);
            this.panelInterno.Controls.Add(this.cbCategoria, 1, 4);
            this.panelInterno.Location = new System.Drawing.Point(10, 15);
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
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelInterno.Size = new System.Drawing.Size(603, 160);
            this.panelInterno.TabIndex = 0;
            // 
            // tbProcedencia
            // 
            this.tbProcedencia.Location = new System.Drawing.Point(91, 136);
            this.tbProcedencia.MaxLength = 100;
            this.tbProcedencia.Name = "tbProcedencia";
            this.tbProcedencia.Size = new System.Drawing.Size(509, 21);
            this.tbProcedencia.TabIndex = 13;
            // 
            // tbCodigo3
            // 
            this.tbCodigo3.Location = new System.Drawing.Point(91, 59);
            this.tbCodigo3.MaxLength = 20;
            this.tbCodigo3.Name = "tbCodigo3";
            this.tbCodigo3.Size = new System.Drawing.Size(160, 21);
            this.tbCodigo3.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(3, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Procedência:";
            // 
            // tbCodigo2
            // 
            this.tbCodigo2.Location = new System.Drawing.Point(91, 32);
            this.tbCodigo2.MaxLength = 20;
            this.tbCodigo2.Name = "tbCodigo2";
            this.tbCodigo2.Size = new System.Drawing.Size(160, 21);
            this.tbCodigo2.TabIndex = 3;
            // 
            // lbCodigo3
            // 
            this.lbCodigo3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCodigo3.AutoSize = true;
            this.lbCodigo3.ForeColor = System.Drawing.Color.DimGray;
            this.lbCodigo3.Location = new System.Drawing.Point(3, 63);
            this.lbCodigo3.Name = "lbCodigo3";
            this.lbCodigo3.Size = new System.Drawing.Size(53, 13);
            this.lbCodigo3.TabIndex = 4;
            this.lbCodigo3.Text = "Código 3:";
            // 
            // lbCodigo2
            // 
            this.lbCodigo2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCodigo2.AutoSize = true;
            this.lbCodigo2.ForeColor = System.Drawing.Color.DimGray;
            this.lbCodigo2.Location = new System.Drawing.Point(3, 36);
            this.lbCodigo2.Name = "lbCodigo2";
            this.lbCodigo2.Size = new System.Drawing.Size(53, 13);
            this.lbCodigo2.TabIndex = 2;
            this.lbCodigo2.Text = "Código 2:";
            // 
            // panelIdentificacao
            // 
            this.panelIdentificacao.AutoSize = true;
            this.panelIdentificacao.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelIdentificacao.Controls.Add(this.tbCodigo);
            this.panelIdentificacao.Controls.Add(this.lbAvisoDeAnimalJaExistente);
            this.panelIdentificacao.Controls.Add(this.btConsultarMovimentos);
            this.panelIdentificacao.Location = new System.Drawing.Point(88, 0);
            this.panelIdentificacao.Margin = new System.Windows.Forms.Padding(0);
            this.panelIdentificacao.Name = "panelIdentificacao";
            this.panelIdentificacao.Size = new System.Drawing.Size(465, 29);
            this.panelIdentificacao.TabIndex = 1;
            // 
            // tbCodigo
            // 
            this.tbCodigo.Location = new System.Drawing.Point(3, 3);
            this.tbCodigo.MaxLength = 25;
            this.tbCodigo.Name = "tbCodigo";
            this.tbCodigo.Size = new System.Drawing.Size(160, 21);
            this.tbCodigo.TabIndex = 0;
            // 
            // lbAvisoDeAnimalJaExistente
            // 
            this.lbAvisoDeAnimalJaExistente.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAvisoDeAnimalJaExistente.AutoSize = true;
            this.lbAvisoDeAnimalJaExistente.ForeColor = System.Drawing.Color.Red;
            this.lbAvisoDeAnimalJaExistente.Location = new System.Drawing.Point(169, 8);
            this.lbAvisoDeAnimalJaExistente.Name = "lbAvisoDeAnimalJaExistente";
            this.lbAvisoDeAnimalJaExistente.Size = new System.Drawing.Size(212, 13);
            this.lbAvisoDeAnimalJaExistente.TabIndex = 1;
            this.lbAvisoDeAnimalJaExistente.Text = "Há outro animal com a mesma identificação";
            // 
            // btConsultarMovimentos
            // 
            this.btConsultarMovimentos.Location = new System.Drawing.Point(387, 3);
            this.btConsultarMovimentos.Name = "btConsultarMovimentos";
            this.btConsultarMovimentos.Size = new System.Drawing.Size(75, 23);
            this.btConsultarMovimentos.TabIndex = 2;
            this.btConsultarMovimentos.Text = "Consultar";
            this.btConsultarMovimentos.UseVisualStyleBackColor = true;
            this.btConsultarMovimentos.Click += new System.EventHandler(this.btConsultarMovimentos_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Identificação: *";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(3, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Raça: *";
            // 
            // cbRaca
            // 
            this.cbRaca.DisplayMember = "Nome";
            this.cbRaca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRaca.FormattingEnabled = true;
            this.cbRaca.Location = new System.Drawing.Point(91, 109);
            this.cbRaca.MaxLength = 30;
            this.cbRaca.Name = "cbRaca";
            this.cbRaca.Size = new System.Drawing.Size(251, 21);
            this.cbRaca.TabIndex = 9;
            this.cbRaca.ValueMember = "Id";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(3, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Categoria: *";
            // 
            // cbCategoria
            // 
            this.cbCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategoria.FormattingEnabled = true;
            this.cbCategoria.Location = new System.Drawing.Point(91, 84);
            this.cbCategoria.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbCategoria.Name = "cbCategoria";
            this.cbCategoria.Size = new System.Drawing.Size(251, 21);
            this.cbCategoria.TabIndex = 7;
            // 
            // AnimalView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(645, 241);
            this.Controls.Add(this.panelExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnimalView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "179 - Cadastro de animais";
            this.Load += new System.EventHandler(this.view_Load);
            this.panelExterno.ResumeLayout(false);
            this.panelExterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelInterno.ResumeLayout(false);
            this.panelInterno.PerformLayout();
            this.panelIdentificacao.ResumeLayout(false);
            this.panelIdentificacao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
