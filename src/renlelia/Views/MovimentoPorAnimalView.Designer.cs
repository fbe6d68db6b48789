using System;
using System.Windows.Forms;

namespace RenleLia.Views
{
    partial class MovimentoPorAnimalView : GRBase.generico.GenericFormChild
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

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovimentoPorAnimalView));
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
            this.gridItens = new System.Windows.Forms.DataGridView();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdMovimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Historico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tsDireitaSuperior = new System.Windows.Forms.ToolStrip();
            this.btExcluirMovimento = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.btExcel = new System.Windows.Forms.ToolStripButton();
            this.btImprimir = new System.Windows.Forms.ToolStripButton();
            this.panelDados = new System.Windows.Forms.Panel();
            this.layoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.tbNomeDaEmpresaGTA = new System.Windows.Forms.Label();
            this.tbNumeroDaGTA = new System.Windows.Forms.Label();
            this.tbProcedenciaDoAnimal = new System.Windows.Forms.Label();
            this.tbRacaDoAnimal = new System.Windows.Forms.Label();
            this.tbCategoriaDoAnimal = new System.Windows.Forms.Label();
            this.tbCodigoDoAnimal = new System.Windows.Forms.Label();
            this.lbCodigoDoAnimal = new System.Windows.Forms.Label();
            this.lbCategoriaDoAnimal = new System.Windows.Forms.Label();
            this.lbRacaDoAnimal = new System.Windows.Forms.Label();
            this.lbProcedenciaDoAnimal = new System.Windows.Forms.Label();
            this.lbNumeroDaGTA = new System.Windows.Forms.Label();
            this.lbNomeDaEmpresaGTA = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.tsDireitaSuperior.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.layoutInterno.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridItens
            // 
            this.gridItens.AllowUserToAddRows = false;
            this.gridItens.AllowUserToDeleteRows = false;
            this.gridItens.AllowUserToOrderColumns = true;
            this.gridItens.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.gridItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridItens.AutoGenerateColumns = false;
            this.gridItens.BackgroundColor = System.Drawing.Color.White;
            this.gridItens.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridItens.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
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
            this.Data,
            this.IdMovimento,
            this.NomeDoLocal,
            this.Historico,
            this.PesoEntrada,
            this.PesoSaida,
            this.ValorEntrada,
            this.ValorSaida});
            this.layoutInterno.SetColumnSpan(this.gridItens, 2);
            this.gridItens.DataSource = this.bindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridItens.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridItens.GridColor = System.Drawing.SystemColors.Control;
            this.gridItens.Location = new System.Drawing.Point(0, 148);
            this.gridItens.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.gridItens.MultiSelect = false;
            this.gridItens.Name = "gridItens";
            this.gridItens.ReadOnly = true;
            this.gridItens.RowHeadersVisible = false;
            this.gridItens.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridItens.RowTemplate.Height = 18;
            this.gridItens.RowTemplate.ReadOnly = true;
            this.gridItens.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridItens.ShowCellErrors = false;
            this.gridItens.ShowCellToolTips = false;
            this.gridItens.ShowEditingIcon = false;
            this.gridItens.ShowRowErrors = false;
            this.gridItens.Size = new System.Drawing.Size(862, 430);
            this.gridItens.TabIndex = 1;
            this.gridItens.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridItens_CellPainting);
            // 
            // Data
            // 
            this.Data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Data.DataPropertyName = "Data";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "dd/MM/yyyy";
            this.Data.DefaultCellStyle = dataGridViewCellStyle4;
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.Width = 70;
            // 
            // IdMovimento
            // 
            this.IdMovimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdMovimento.DataPropertyName = "IdMovimento";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "#";
            this.IdMovimento.DefaultCellStyle = dataGridViewCellStyle5;
            this.IdMovimento.HeaderText = "Movimento";
            this.IdMovimento.Name = "IdMovimento";
            this.IdMovimento.ReadOnly = true;
            this.IdMovimento.Width = 70;
            // 
            // NomeDoLocal
            // 
            this.NomeDoLocal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoLocal.DataPropertyName = "NomeDoLocal";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoLocal.DefaultCellStyle = dataGridViewCellStyle6;
            this.NomeDoLocal.HeaderText = "Local";
            this.NomeDoLocal.Name = "NomeDoLocal";
            this.NomeDoLocal.ReadOnly = true;
            this.NomeDoLocal.Width = 56;
            // 
            // Historico
            // 
            this.Historico.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Historico.DataPropertyName = "Historico";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Historico.DefaultCellStyle = dataGridViewCellStyle7;
            this.Historico.HeaderText = "Histórico";
            this.Historico.Name = "Historico";
            this.Historico.ReadOnly = true;
            // 
            // PesoEntrada
            // 
            this.PesoEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoEntrada.DataPropertyName = "PesoEntrada";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "#,##0.00";
            this.PesoEntrada.DefaultCellStyle = dataGridViewCellStyle8;
            this.PesoEntrada.HeaderText = "Entrada_(Kg)";
            this.PesoEntrada.Name = "PesoEntrada";
            this.PesoEntrada.ReadOnly = true;
            this.PesoEntrada.Width = 80;
            // 
            // PesoSaida
            // 
            this.PesoSaida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoSaida.DataPropertyName = "PesoSaida";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "#,##0.00";
            this.PesoSaida.DefaultCellStyle = dataGridViewCellStyle9;
            this.PesoSaida.HeaderText = "Saída_(Kg)";
            this.PesoSaida.Name = "PesoSaida";
            this.PesoSaida.ReadOnly = true;
            this.PesoSaida.Width = 80;
            // 
            // ValorEntrada
            // 
            this.ValorEntrada.DataPropertyName = "ValorEntrada";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "#,##0.00";
            this.ValorEntrada.DefaultCellStyle = dataGridViewCellStyle10;
            this.ValorEntrada.HeaderText = "Entrada_(R$)";
            this.ValorEntrada.Name = "ValorEntrada";
            this.ValorEntrada.ReadOnly = true;
            this.ValorEntrada.Width = 80;
            // 
            // ValorSaida
            // 
            this.ValorSaida.DataPropertyName = "ValorSaida";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "#,##0.00";
            this.ValorSaida.DefaultCellStyle = dataGridViewCellStyle11;
            this.ValorSaida.HeaderText = "Saída_(R$)";
            this.ValorSaida.Name = "ValorSaida";
            this.ValorSaida.ReadOnly = true;
            this.ValorSaida.Width = 80;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(RenleLia.ViewModels.MovimentoPorAnimalViewModel.Item);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tsDireitaSuperior
            // 
            this.tsDireitaSuperior.AutoSize = false;
            this.tsDireitaSuperior.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tsDireitaSuperior.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDireitaSuperior.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btExcluirMovimento,
            this.toolStripSeparator1,
            this.btAtualizar,
            this.btExcel,
            this.btImprimir});
            this.tsDireitaSuperior.Location = new System.Drawing.Point(0, 0);
            this.tsDireitaSuperior.MinimumSize = new System.Drawing.Size(0, 38);
            this.tsDireitaSuperior.Name = "tsDireitaSuperior";
            this.tsDireitaSuperior.Padding = new System.Windows.Forms.Padding(6);
            this.tsDireitaSuperior.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsDireitaSuperior.Size = new System.Drawing.Size(895, 38);
            this.tsDireitaSuperior.TabIndex = 2;
            // 
            // btExcluirMovimento
            // 
            this.btExcluirMovimento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btExcluirMovimento.Image = global::RenleLia.Properties.Resources.page_white_delete;
            this.btExcluirMovimento.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExcluirMovimento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExcluirMovimento.Name = "btExcluirMovimento";
            this.btExcluirMovimento.Size = new System.Drawing.Size(23, 23);
            this.btExcluirMovimento.Text = "Excluir movimento (Del)";
            this.btExcluirMovimento.Click += new System.EventHandler(this.btExcluirMovimento_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // btAtualizar
            // 
            this.btAtualizar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizar.Image")));
            this.btAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(23, 23);
            this.btAtualizar.Text = "Atualizar (F5)";
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // btExcel
            // 
            this.btExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btExcel.Image = ((System.Drawing.Image)(resources.GetObject("btExcel.Image")));
            this.btExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExcel.Name = "btExcel";
            this.btExcel.Size = new System.Drawing.Size(23, 23);
            this.btExcel.Text = "Exportar para Excel (F6)";
            this.btExcel.Click += new System.EventHandler(this.btExportarParaExcel_Click);
            // 
            // btImprimir
            // 
            this.btImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btImprimir.Image")));
            this.btImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(23, 23);
            this.btImprimir.Text = "Preparar para impressão (F7)";
            this.btImprimir.Click += new System.EventHandler(this.btVisualizarImpressao_Click);
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.layoutInterno);
            this.panelDados.Location = new System.Drawing.Point(4, 38);
            this.panelDados.Margin = new System.Windows.Forms.Padding(4);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(887, 603);
            this.panelDados.TabIndex = 4;
            // 
            // layoutInterno
            // 
            this.layoutInterno.AutoSize = true;
            this.layoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutInterno.ColumnCount = 2;
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layoutInterno.Controls.Add(this.tbNomeDaEmpresaGTA, 1, 5);
            this.layoutInterno.Controls.Add(this.tbNumeroDaGTA, 1, 4);
            this.layoutInterno.Controls.Add(this.tbProcedenciaDoAnimal, 1, 3);
            this.layoutInterno.Controls.Add(this.tbRacaDoAnimal, 1, 2);
            this.layoutInterno.Controls.Add(this.tbCategoriaDoAnimal, 1, 1);
            this.layoutInterno.Controls.Add(this.tbCodigoDoAnimal, 1, 0);
            this.layoutInterno.Controls.Add(this.gridItens, 0, 6);
            this.layoutInterno.Controls.Add(this.lbCodigoDoAnimal, 0, 0);
            this.layoutInterno.Controls.Add(this.lbCategoriaDoAnimal, 0, 1);
            this.layoutInterno.Controls.Add(this.lbRacaDoAnimal, 0, 2);
            this.layoutInterno.Controls.Add(this.lbProcedenciaDoAnimal, 0, 3);
            this.layoutInterno.Controls.Add(this.lbNumeroDaGTA, 0, 4);
            this.layoutInterno.Controls.Add(this.lbNomeDaEmpresaGTA, 0, 5);
            this.layoutInterno.Location = new System.Drawing.Point(10, 10);
            this.layoutInterno.Name = "layoutInterno";
            this.layoutInterno.RowCount = 7;
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.Size = new System.Drawing.Size(862, 578);
            this.layoutInterno.TabIndex = 0;
            // 
            // tbNomeDaEmpresaGTA
            // 
            this.tbNomeDaEmpresaGTA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbNomeDaEmpresaGTA.AutoSize = true;
            this.tbNomeDaEmpresaGTA.ForeColor = System.Drawing.Color.Black;
            this.tbNomeDaEmpresaGTA.Location = new System.Drawing.Point(104, 120);
            this.tbNomeDaEmpresaGTA.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tbNomeDaEmpresaGTA.Name = "tbNomeDaEmpresaGTA";
            this.tbNomeDaEmpresaGTA.Size = new System.Drawing.Size(35, 13);
            this.tbNomeDaEmpresaGTA.TabIndex = 13;
            this.tbNomeDaEmpresaGTA.Text = "label6";
            // 
            // tbNumeroDaGTA
            // 
            this.tbNumeroDaGTA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbNumeroDaGTA.AutoSize = true;
            this.tbNumeroDaGTA.ForeColor = System.Drawing.Color.Black;
            this.tbNumeroDaGTA.Location = new System.Drawing.Point(104, 97);
            this.tbNumeroDaGTA.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tbNumeroDaGTA.Name = "tbNumeroDaGTA";
            this.tbNumeroDaGTA.Size = new System.Drawing.Size(35, 13);
            this.tbNumeroDaGTA.TabIndex = 12;
            this.tbNumeroDaGTA.Text = "label5";
            // 
            // tbProcedenciaDoAnimal
            // 
            this.tbProcedenciaDoAnimal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbProcedenciaDoAnimal.AutoSize = true;
            this.tbProcedenciaDoAnimal.ForeColor = System.Drawing.Color.Black;
            this.tbProcedenciaDoAnimal.Location = new System.Drawing.Point(104, 74);
            this.tbProcedenciaDoAnimal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tbProcedenciaDoAnimal.Name = "tbProcedenciaDoAnimal";
            this.tbProcedenciaDoAnimal.Size = new System.Drawing.Size(35, 13);
            this.tbProcedenciaDoAnimal.TabIndex = 11;
            this.tbProcedenciaDoAnimal.Text = "label4";
            // 
            // tbRacaDoAnimal
            // 
            this.tbRacaDoAnimal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbRacaDoAnimal.AutoSize = true;
            this.tbRacaDoAnimal.ForeColor = System.Drawing.Color.Black;
            this.tbRacaDoAnimal.Location = new System.Drawing.Point(104, 51);
            this.tbRacaDoAnimal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tbRacaDoAnimal.Name = "tbRacaDoAnimal";
            this.tbRacaDoAnimal.Size = new System.Drawing.Size(35, 13);
            this.tbRacaDoAnimal.TabIndex = 10;
            this.tbRacaDoAnimal.Text = "label3";
            // 
            // tbCategoriaDoAnimal
            // 
            this.tbCategoriaDoAnimal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbCategoriaDoAnimal.AutoSize = true;
            this.tbCategoriaDoAnimal.ForeColor = System.Drawing.Color.Black;
            this.tbCategoriaDoAnimal.Location = new System.Drawing.Point(104, 28);
            this.tbCategoriaDoAnimal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tbCategoriaDoAnimal.Name = "tbCategoriaDoAnimal";
            this.tbCategoriaDoAnimal.Size = new System.Drawing.Size(35, 13);
            this.tbCategoriaDoAnimal.TabIndex = 9;
            this.tbCategoriaDoAnimal.Text = "label2";
            // 
            // tbCodigoDoAnimal
            // 
            this.tbCodigoDoAnimal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbCodigoDoAnimal.AutoSize = true;
            this.tbCodigoDoAnimal.ForeColor = System.Drawing.Color.Black;
            this.tbCodigoDoAnimal.Location = new System.Drawing.Point(104, 5);
            this.tbCodigoDoAnimal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tbCodigoDoAnimal.Name = "tbCodigoDoAnimal";
            this.tbCodigoDoAnimal.Size = new System.Drawing.Size(35, 13);
            this.tbCodigoDoAnimal.TabIndex = 8;
            this.tbCodigoDoAnimal.Text = "label1";
            // 
            // lbCodigoDoAnimal
            // 
            this.lbCodigoDoAnimal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCodigoDoAnimal.AutoSize = true;
            this.lbCodigoDoAnimal.ForeColor = System.Drawing.Color.DimGray;
            this.lbCodigoDoAnimal.Location = new System.Drawing.Point(3, 5);
            this.lbCodigoDoAnimal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lbCodigoDoAnimal.Name = "lbCodigoDoAnimal";
            this.lbCodigoDoAnimal.Size = new System.Drawing.Size(44, 13);
            this.lbCodigoDoAnimal.TabIndex = 2;
            this.lbCodigoDoAnimal.Text = "Código:";
            // 
            // lbCategoriaDoAnimal
            // 
            this.lbCategoriaDoAnimal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCategoriaDoAnimal.AutoSize = true;
            this.lbCategoriaDoAnimal.ForeColor = System.Drawing.Color.DimGray;
            this.lbCategoriaDoAnimal.Location = new System.Drawing.Point(3, 28);
            this.lbCategoriaDoAnimal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lbCategoriaDoAnimal.Name = "lbCategoriaDoAnimal";
            this.lbCategoriaDoAnimal.Size = new System.Drawing.Size(58, 13);
            this.lbCategoriaDoAnimal.TabIndex = 3;
            this.lbCategoriaDoAnimal.Text = "Categoria:";
            // 
            // lbRacaDoAnimal
            // 
            this.lbRacaDoAnimal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbRacaDoAnimal.AutoSize = true;
            this.lbRacaDoAnimal.ForeColor = System.Drawing.Color.DimGray;
            this.lbRacaDoAnimal.Location = new System.Drawing.Point(3, 51);
            this.lbRacaDoAnimal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lbRacaDoAnimal.Name = "lbRacaDoAnimal";
            this.lbRacaDoAnimal.Size = new System.Drawing.Size(35, 13);
            this.lbRacaDoAnimal.TabIndex = 4;
            this.lbRacaDoAnimal.Text = "Raça:";
            // 
            // lbProcedenciaDoAnimal
            // 
            this.lbProcedenciaDoAnimal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbProcedenciaDoAnimal.AutoSize = true;
            this.lbProcedenciaDoAnimal.ForeColor = System.Drawing.Color.DimGray;
            this.lbProcedenciaDoAnimal.Location = new System.Drawing.Point(3, 74);
            this.lbProcedenciaDoAnimal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lbProcedenciaDoAnimal.Name = "lbProcedenciaDoAnimal";
            this.lbProcedenciaDoAnimal.Size = new System.Drawing.Size(69, 13);
            this.lbProcedenciaDoAnimal.TabIndex = 5;
            this.lbProcedenciaDoAnimal.Text = "Procedência:";
            // 
            // lbNumeroDaGTA
            // 
            this.lbNumeroDaGTA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNumeroDaGTA.AutoSize = true;
            this.lbNumeroDaGTA.ForeColor = System.Drawing.Color.DimGray;
            this.lbNumeroDaGTA.Location = new System.Drawing.Point(3, 97);
            this.lbNumeroDaGTA.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lbNumeroDaGTA.Name = "lbNumeroDaGTA";
            this.lbNumeroDaGTA.Size = new System.Drawing.Size(86, 13);
            this.lbNumeroDaGTA.TabIndex = 6;
            this.lbNumeroDaGTA.Text = "Número da GTA:";
            // 
            // lbNomeDaEmpresaGTA
            // 
            this.lbNomeDaEmpresaGTA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNomeDaEmpresaGTA.AutoSize = true;
            this.lbNomeDaEmpresaGTA.ForeColor = System.Drawing.Color.DimGray;
            this.lbNomeDaEmpresaGTA.Location = new System.Drawing.Point(3, 120);
            this.lbNomeDaEmpresaGTA.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lbNomeDaEmpresaGTA.Name = "lbNomeDaEmpresaGTA";
            this.lbNomeDaEmpresaGTA.Size = new System.Drawing.Size(95, 13);
            this.lbNomeDaEmpresaGTA.TabIndex = 7;
            this.lbNomeDaEmpresaGTA.Text = "Responsável GTA:";
            // 
            // MovimentoPorAnimalView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(895, 644);
            this.Controls.Add(this.panelDados);
            this.Controls.Add(this.tsDireitaSuperior);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "MovimentoPorAnimalView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "193 - Movimento por animal";
            this.Load += new System.EventHandler(this.movimentoPorAnimalView_Load);
            this.Shown += new System.EventHandler(this.movimentoPorAnimalView_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.movimentoPorAnimalView_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.tsDireitaSuperior.ResumeLayout(false);
            this.tsDireitaSuperior.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.layoutInterno.ResumeLayout(false);
            this.layoutInterno.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DataGridView gridItens;
        private System.Windows.Forms.BindingSource bindingSource;
        public System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStripButton btExcluirMovimento;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btImprimir;
        private System.Windows.Forms.ToolStripButton btExcel;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private Panel panelDados;
        private TableLayoutPanel layoutInterno;
        private Label lbCodigoDoAnimal;
        private Label lbCategoriaDoAnimal;
        private Label lbRacaDoAnimal;
        private Label lbProcedenciaDoAnimal;
        private Label lbNumeroDaGTA;
        private Label lbNomeDaEmpresaGTA;
        private Label tbNomeDaEmpresaGTA;
        private Label tbNumeroDaGTA;
        private Label tbProcedenciaDoAnimal;
        private Label tbRacaDoAnimal;
        private Label tbCategoriaDoAnimal;
        private Label tbCodigoDoAnimal;
        public ToolStrip tsDireitaSuperior;
        private DataGridViewTextBoxColumn Data;
        private DataGridViewTextBoxColumn IdMovimento;
        private DataGridViewTextBoxColumn NomeDoLocal;
        private DataGridViewTextBoxColumn Historico;
        private DataGridViewTextBoxColumn PesoEntrada;
        private DataGridViewTextBoxColumn PesoSaida;
        private DataGridViewTextBoxColumn ValorEntrada;
        private DataGridViewTextBoxColumn ValorSaida;
    }
}
