using System.Drawing;

using RenleLia.ViewModels;

namespace RenleLia.Views
{
    
    public partial class CustosDeAnimalView
    {

        /// <summary>
        /// <para>Required designer variable.</para>
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.DataGridView gridItens;
        private System.Windows.Forms.BindingSource bindingSource;

        /// <summary>
        /// 
        /// Imagens da toolbar.
        /// 
        /// </summary>

        public System.Windows.Forms.ImageList imageList;

        private System.Windows.Forms.ToolStripButton btImprimir;
        private System.Windows.Forms.ToolStripButton btExcel;
        private System.Windows.Forms.ToolStripButton btAtualizar;

        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.TableLayoutPanel layoutInterno;

        private System.Windows.Forms.Label lbCodigoDoAnimal;
        private System.Windows.Forms.Label lbCategoriaDoAnimal;
        private System.Windows.Forms.Label lbRacaDoAnimal;
        private System.Windows.Forms.Label lbProcedenciaDoAnimal;

        #region TextBoxes

        private System.Windows.Forms.Label tbProcedenciaDoAnimal;
        private System.Windows.Forms.Label tbRacaDoAnimal;
        private System.Windows.Forms.Label tbCategoriaDoAnimal;
        private System.Windows.Forms.Label tbCodigoDoAnimal;
        
        #endregion

        public System.Windows.Forms.ToolStrip tsDireitaSuperior;

        #region Grid

        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Historico;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valor;

        #endregion
        /// <summary>
        /// 
        /// Limpa os recursos que estão sendo usados.
        /// 
        /// </summary>
        /// 
        /// <param name="disposing">
        /// <para>true se gerenciado recursos devem ser eliminados; caso contrário, falso.</para>
        /// </param>
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// <para>Required method for Designer support - do not modify</para>
        /// <para>the contents of this method with the code editor.</para>
        /// </summary>
        private void InitializeComponent()
        {

            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CustosDeAnimalView));
            
            // Grid.
            Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NomeDoLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Historico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            
            gridItens = new System.Windows.Forms.DataGridView();
            bindingSource = new System.Windows.Forms.BindingSource(this.components);

            // Toolbar.
            imageList = new System.Windows.Forms.ImageList(this.components);
            tsDireitaSuperior = new System.Windows.Forms.ToolStrip();
            btAtualizar = new System.Windows.Forms.ToolStripButton();
            btExcel = new System.Windows.Forms.ToolStripButton();
            btImprimir = new System.Windows.Forms.ToolStripButton();

            // Área de preenchimento dos dados.
            panelDados = new System.Windows.Forms.Panel();
            layoutInterno = new System.Windows.Forms.TableLayoutPanel();
            
            tbProcedenciaDoAnimal = new System.Windows.Forms.Label();
            tbRacaDoAnimal = new System.Windows.Forms.Label();
            tbCategoriaDoAnimal = new System.Windows.Forms.Label();
            tbCodigoDoAnimal = new System.Windows.Forms.Label();

            lbCodigoDoAnimal = new System.Windows.Forms.Label();
            lbCategoriaDoAnimal = new System.Windows.Forms.Label();
            lbRacaDoAnimal = new System.Windows.Forms.Label();
            lbProcedenciaDoAnimal = new System.Windows.Forms.Label();

            ((System.ComponentModel.ISupportInitialize) (gridItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (bindingSource)).BeginInit();
            
            tsDireitaSuperior.SuspendLayout();
            panelDados.SuspendLayout();
            layoutInterno.SuspendLayout();
            SuspendLayout();

            // 
            // gridItens
            // 
            
            gridItens.AllowUserToAddRows = false;
            gridItens.AllowUserToDeleteRows = false;
            gridItens.AllowUserToOrderColumns = true;
            gridItens.AllowUserToResizeRows = false;
            
            gridItens.AlternatingRowsDefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            
            gridItens.AutoGenerateColumns = false;
            gridItens.BackgroundColor = System.Drawing.Color.White;
            gridItens.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            
            gridItens.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            
            gridItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            
            gridItens.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            gridItens.ColumnHeadersDefaultCellStyle.Alignment =
                System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            gridItens.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            gridItens.ColumnHeadersDefaultCellStyle.Font =
                new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gridItens.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            gridItens.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridItens.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridItens.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            gridItens.ColumnHeadersHeightSizeMode =
                System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            
            gridItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                Data, NomeDoLocal, Historico, Valor
            });
            
            layoutInterno.SetColumnSpan(gridItens, 2);
            gridItens.DataSource = bindingSource;
            
            gridItens.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridItens.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            gridItens.DefaultCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gridItens.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            gridItens.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            gridItens.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridItens.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            
            gridItens.GridColor = System.Drawing.SystemColors.Control;
            gridItens.Location = new System.Drawing.Point(0, 102);
            gridItens.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            gridItens.MultiSelect = false;
            gridItens.Name = "gridItens";
            gridItens.ReadOnly = true;
            gridItens.RowHeadersVisible = false;
            gridItens.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            gridItens.RowTemplate.Height = 18;
            gridItens.RowTemplate.ReadOnly = true;
            gridItens.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            gridItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            gridItens.ShowCellErrors = false;
            gridItens.ShowCellToolTips = false;
            gridItens.ShowEditingIcon = false;
            gridItens.ShowRowErrors = false;
            gridItens.Size = new System.Drawing.Size(862, 466);
            gridItens.TabIndex = 1;
            gridItens.CellPainting += gridItens_CellPainting;
            
            Data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Data.DataPropertyName = "Data";
            Data.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Data.DefaultCellStyle.Format = "dd/MM/yyyy";
            Data.HeaderText = "Data";
            Data.Name = "Data";
            Data.ReadOnly = true;
            Data.Width = 70;
            
            NomeDoLocal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            NomeDoLocal.DataPropertyName = "NomeDoLocal";
            NomeDoLocal.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            NomeDoLocal.HeaderText = "Local";
            NomeDoLocal.Name = "NomeDoLocal";
            NomeDoLocal.ReadOnly = true;
            NomeDoLocal.Width = 56;
            
            Historico.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Historico.DataPropertyName = "Historico";
            Historico.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            Historico.HeaderText = "Histórico";
            Historico.Name = "Historico";
            Historico.ReadOnly = true;
            
            Valor.DataPropertyName = "Valor";
            Valor.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            Valor.DefaultCellStyle.Format = "#,##0.00";
            Valor.HeaderText = "Valor_(R$)";
            Valor.Name = "Valor";
            Valor.ReadOnly = true;
            Valor.Width = 80;
            
            bindingSource.DataSource = typeof(CustosDeAnimalViewModel.Item);
            
            // 
            // imageList
            // 
            
            imageList.ImageStream =
                ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("imageList.ImageStream")));
            imageList.TransparentColor = System.Drawing.Color.Transparent;
            imageList.Images.Add("filter.png", global::RenleLia.Properties.Resources.filter);
            
            // 
            // tsDireitaSuperior
            // 

            tsDireitaSuperior.AutoSize = false;
            tsDireitaSuperior.BackColor = System.Drawing.Color.LightSteelBlue;
            tsDireitaSuperior.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tsDireitaSuperior.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                btAtualizar, btExcel, btImprimir
            });
            tsDireitaSuperior.Location = new System.Drawing.Point(0, 0);
            tsDireitaSuperior.MinimumSize = new System.Drawing.Size(0, 38);
            tsDireitaSuperior.Name = "tsDireitaSuperior";
            tsDireitaSuperior.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
            tsDireitaSuperior.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            tsDireitaSuperior.Size = new System.Drawing.Size(895, 38);
            tsDireitaSuperior.TabIndex = 2;
            
            // 
            // btAtualizar
            // 

            btAtualizar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btAtualizar.Image = ((System.Drawing.Image) (resources.GetObject("btAtualizar.Image")));
            btAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            btAtualizar.Name = "btAtualizar";
            btAtualizar.Size = new System.Drawing.Size(23, 23);
            btAtualizar.Text = "Atualizar (F5)";
            btAtualizar.Click += new System.EventHandler(btAtualizar_Click);
            
            // 
            // btExcel
            // 

            btExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btExcel.Image = ((System.Drawing.Image) (resources.GetObject("btExcel.Image")));
            btExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            btExcel.Name = "btExcel";
            btExcel.Size = new System.Drawing.Size(23, 23);
            btExcel.Text = "Exportar para Excel (F6)";
            btExcel.Click += new System.EventHandler(btExportarParaExcel_Click);
            
            // 
            // btImprimir
            // 

            btImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btImprimir.Image = ((System.Drawing.Image) (resources.GetObject("btImprimir.Image")));
            btImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            btImprimir.Name = "btImprimir";
            btImprimir.Size = new System.Drawing.Size(23, 23);
            btImprimir.Text = "Preparar para impressão (F7)";
            btImprimir.Click += new System.EventHandler(btVisualizarImpressao_Click);
            
            // 
            // panelDados
            // 

            panelDados.AutoSize = true;
            panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            panelDados.BackColor = System.Drawing.Color.White;
            panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelDados.Controls.Add(layoutInterno);
            panelDados.Location = new System.Drawing.Point(4, 38);
            panelDados.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            panelDados.Name = "panelDados";
            panelDados.Padding = new System.Windows.Forms.Padding(10);
            panelDados.Size = new System.Drawing.Size(887, 593);
            panelDados.TabIndex = 4;
            
            // 
            // layoutInterno
            // 

            layoutInterno.AutoSize = true;
            layoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            layoutInterno.ColumnCount = 2;
            layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            layoutInterno.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            
            layoutInterno.Controls.Add(tbProcedenciaDoAnimal, 1, 3);
            layoutInterno.Controls.Add(tbRacaDoAnimal, 1, 2);
            layoutInterno.Controls.Add(tbCategoriaDoAnimal, 1, 1);
            layoutInterno.Controls.Add(tbCodigoDoAnimal, 1, 0);
            layoutInterno.Controls.Add(gridItens, 0, 4);
            layoutInterno.Controls.Add(lbCodigoDoAnimal, 0, 0);
            layoutInterno.Controls.Add(lbCategoriaDoAnimal, 0, 1);
            layoutInterno.Controls.Add(lbRacaDoAnimal, 0, 2);
            layoutInterno.Controls.Add(lbProcedenciaDoAnimal, 0, 3);
            
            layoutInterno.Location = new System.Drawing.Point(10, 10);
            layoutInterno.Name = "layoutInterno";
            layoutInterno.RowCount = 5;
            layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            layoutInterno.Size = new System.Drawing.Size(862, 568);
            layoutInterno.TabIndex = 0;
            
            // 
            // tbProcedenciaDoAnimal
            // 

            tbProcedenciaDoAnimal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            tbProcedenciaDoAnimal.AutoSize = true;
            tbProcedenciaDoAnimal.ForeColor = System.Drawing.Color.Black;
            tbProcedenciaDoAnimal.Location = new System.Drawing.Point(78, 74);
            tbProcedenciaDoAnimal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            tbProcedenciaDoAnimal.Name = "tbProcedenciaDoAnimal";
            tbProcedenciaDoAnimal.Size = new System.Drawing.Size(35, 13);
            tbProcedenciaDoAnimal.TabIndex = 11;
            tbProcedenciaDoAnimal.Text = "label4";
            
            // 
            // tbRacaDoAnimal
            // 

            tbRacaDoAnimal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            tbRacaDoAnimal.AutoSize = true;
            tbRacaDoAnimal.ForeColor = System.Drawing.Color.Black;
            tbRacaDoAnimal.Location = new System.Drawing.Point(78, 51);
            tbRacaDoAnimal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            tbRacaDoAnimal.Name = "tbRacaDoAnimal";
            tbRacaDoAnimal.Size = new System.Drawing.Size(35, 13);
            tbRacaDoAnimal.TabIndex = 10;
            tbRacaDoAnimal.Text = "label3";
            
            // 
            // tbCategoriaDoAnimal
            // 

            tbCategoriaDoAnimal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            tbCategoriaDoAnimal.AutoSize = true;
            tbCategoriaDoAnimal.ForeColor = System.Drawing.Color.Black;
            tbCategoriaDoAnimal.Location = new System.Drawing.Point(78, 28);
            tbCategoriaDoAnimal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            tbCategoriaDoAnimal.Name = "tbCategoriaDoAnimal";
            tbCategoriaDoAnimal.Size = new System.Drawing.Size(35, 13);
            tbCategoriaDoAnimal.TabIndex = 9;
            tbCategoriaDoAnimal.Text = "label2";
            
            // 
            // tbCodigoDoAnimal
            // 

            tbCodigoDoAnimal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            tbCodigoDoAnimal.AutoSize = true;
            tbCodigoDoAnimal.ForeColor = System.Drawing.Color.Black;
            tbCodigoDoAnimal.Location = new System.Drawing.Point(78, 5);
            tbCodigoDoAnimal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            tbCodigoDoAnimal.Name = "tbCodigoDoAnimal";
            tbCodigoDoAnimal.Size = new System.Drawing.Size(35, 13);
            tbCodigoDoAnimal.TabIndex = 8;
            tbCodigoDoAnimal.Text = "label1";
            
            // 
            // lbCodigoDoAnimal
            // 

            lbCodigoDoAnimal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lbCodigoDoAnimal.AutoSize = true;
            lbCodigoDoAnimal.ForeColor = System.Drawing.Color.DimGray;
            lbCodigoDoAnimal.Location = new System.Drawing.Point(3, 5);
            lbCodigoDoAnimal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            lbCodigoDoAnimal.Name = "lbCodigoDoAnimal";
            lbCodigoDoAnimal.Size = new System.Drawing.Size(44, 13);
            lbCodigoDoAnimal.TabIndex = 2;
            lbCodigoDoAnimal.Text = "Código:";
            
            // 
            // lbCategoriaDoAnimal
            // 

            lbCategoriaDoAnimal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lbCategoriaDoAnimal.AutoSize = true;
            lbCategoriaDoAnimal.ForeColor = System.Drawing.Color.DimGray;
            lbCategoriaDoAnimal.Location = new System.Drawing.Point(3, 28);
            lbCategoriaDoAnimal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            lbCategoriaDoAnimal.Name = "lbCategoriaDoAnimal";
            lbCategoriaDoAnimal.Size = new System.Drawing.Size(58, 13);
            lbCategoriaDoAnimal.TabIndex = 3;
            lbCategoriaDoAnimal.Text = "Categoria:";
            
            // 
            // lbRacaDoAnimal
            // 

            lbRacaDoAnimal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lbRacaDoAnimal.AutoSize = true;
            lbRacaDoAnimal.ForeColor = System.Drawing.Color.DimGray;
            lbRacaDoAnimal.Location = new System.Drawing.Point(3, 51);
            lbRacaDoAnimal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            lbRacaDoAnimal.Name = "lbRacaDoAnimal";
            lbRacaDoAnimal.Size = new System.Drawing.Size(35, 13);
            lbRacaDoAnimal.TabIndex = 4;
            lbRacaDoAnimal.Text = "Raça:";
            
            // 
            // lbProcedenciaDoAnimal
            // 

            lbProcedenciaDoAnimal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lbProcedenciaDoAnimal.AutoSize = true;
            lbProcedenciaDoAnimal.ForeColor = System.Drawing.Color.DimGray;
            lbProcedenciaDoAnimal.Location = new System.Drawing.Point(3, 74);
            lbProcedenciaDoAnimal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            lbProcedenciaDoAnimal.Name = "lbProcedenciaDoAnimal";
            lbProcedenciaDoAnimal.Size = new System.Drawing.Size(69, 13);
            lbProcedenciaDoAnimal.TabIndex = 5;
            lbProcedenciaDoAnimal.Text = "Procedência:";
            
            // 
            // CustosDeAnimalView
            // 

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            
            ClientSize = new System.Drawing.Size(895, 636);
            
            Controls.Add(panelDados);
            Controls.Add(tsDireitaSuperior);
            
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MinimizeBox = false;
            Name = "CustosDeAnimalView";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            
            Text = @"193 - Custos por animal";
            Load += custosDeAnimalView_Load;
            Shown += custosDeAnimalView_Shown;
            KeyDown += custosDeAnimalView_KeyDown;
            
            ((System.ComponentModel.ISupportInitialize) (gridItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (bindingSource)).EndInit();
            
            tsDireitaSuperior.ResumeLayout(false);
            tsDireitaSuperior.PerformLayout();
            panelDados.ResumeLayout(false);
            panelDados.PerformLayout();
            layoutInterno.ResumeLayout(false);
            layoutInterno.PerformLayout();
            
            ResumeLayout(false);
            PerformLayout();

        }
    }
    
}
