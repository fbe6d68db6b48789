/*
 * Shows a given list of herd movements in a read-only grid and lets the user pick one. The form
 * keeps no selection state of its own. Grid and button events are passed to the view model: a
 * header click asks for a sort, a selection change sends the row index, and Ok or a double-click
 * calls Finaliza. The chosen movement is read back through MovimentoSelecionado. Cancel closes the
 * form through the button's DialogResult.Cancel.
 */
using Facilities.classes;
using GRBase.generico;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RenleLia.ViewModels;
using static DataTransfer.DTO.MovimentosDeRebanhoDTO;

namespace RenleLia.Views
{
    public class SelecionaMovimentoDeRebanhoView : GenericFormModal
    {
        #region composição

        private readonly SelecionaMovimentoDeRebanhoViewModel viewModel;

        #endregion

        public Movimento MovimentoSelecionado
        {
            // The form stores no selection of its own, so this reads the view model each time.
            get { return viewModel.MovimentoSelecionado; }
        }

        #region construtor e outros métodos de instância

        public SelecionaMovimentoDeRebanhoView(List<Movimento> movimentos)
        {
            InitializeComponent();
            // The view model is built after InitializeComponent and is handed this form, so the
            // controls already exist when it starts.
            viewModel = new SelecionaMovimentoDeRebanhoViewModel(this, movimentos);
        }

        public override void AtribuiDataSources()
        {
            // The designer's binding source, typed on Detalhe, only lays out the columns; this
            // swaps in the view model's rows. Because AutoGenerateColumns is false, they bind by
            // DataPropertyName.
            grid.DataSource = viewModel.Detalhes;
        }

        #endregion


        #region eventos

        private void SelecionaMovimentoDeRebanhoView_Load(object sender, System.EventArgs e)
        {
            DataGridFacilities.WrapColumnHeaders(grid);
            AtribuiDataSources();
            AtribuiDataBindings();
        }

        private void btOk_Click(object sender, System.EventArgs e)
        {
            viewModel.Finaliza();
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting is keyed by the bound property name, for example "Peso" for the weight
            // column, and not by the header text.
            viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void grid_SelectionChanged(object sender, System.EventArgs e)
        {
            // MultiSelect is false and whole rows are selected, so at most one row index is passed
            // on.
            viewModel.AplicaSelecao(DataGridFacilities.SelectedIndex(grid));
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            viewModel.Finaliza();
        }

        #endregion

        #region métodos gerados pelo designer

        private IContainer components;
        private Button btCancelar;
        private Button btOk;
        private ToolTip toolTip;
        private DataGridView grid;
        private BindingSource detalheBindingSource;
        private DataGridViewTextBoxColumn idMovimentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomeDoLocalDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoDeMovimentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numeroDaGTADataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomeDaEmpresaGTADataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numeroDeAnimaisDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pesoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Valor;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            this.toolTip = new ToolTip(this.components);
            this.btOk = new Button();
            this.btCancelar = new Button();
            this.grid = new DataGridView();
            this.idMovimentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nomeDoLocalDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tipoDeMovimentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.numeroDaGTADataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nomeDaEmpresaGTADataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.numeroDeAnimaisDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.pesoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.Valor = new DataGridViewTextBoxColumn();
            this.detalheBindingSource = new BindingSource(this.components);
            ((ISupportInitialize)(this.grid)).BeginInit();
            ((ISupportInitialize)(this.detalheBindingSource)).BeginInit();
            this.SuspendLayout();

            // btOk

            this.btOk.Location = new System.Drawing.Point(821, 447);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "&Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);

            // btCancelar

            this.btCancelar.DialogResult = DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(902, 447);
            this.btCancelar.Margin = new Padding(3, 3, 0, 3);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 2;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;

            // grid

            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new DataGridViewColumn[] {
            this.idMovimentoDataGridViewTextBoxColumn,
            this.dataDataGridViewTextBoxColumn,
            this.nomeDoLocalDataGridViewTextBoxColumn,
            this.tipoDeMovimentoDataGridViewTextBoxColumn,
            this.numeroDaGTADataGridViewTextBoxColumn,
            this.nomeDaEmpresaGTADataGridViewTextBoxColumn,
            this.numeroDeAnimaisDataGridViewTextBoxColumn,
            this.pesoDataGridViewTextBoxColumn,
            this.Valor});
            this.grid.DataSource = this.detalheBindingSource;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(4, 4);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.grid.RowHeadersVisible = false;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.grid.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid.RowTemplate.Height = 18;
            this.grid.ScrollBars = ScrollBars.Vertical;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(973, 437);
            this.grid.TabIndex = 0;
            this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            this.grid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);

            // idMovimentoDataGridViewTextBoxColumn

            this.idMovimentoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.idMovimentoDataGridViewTextBoxColumn.DataPropertyName = "IdMovimento";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "####";
            this.idMovimentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.idMovimentoDataGridViewTextBoxColumn.HeaderText = "Movimento";
            this.idMovimentoDataGridViewTextBoxColumn.Name = "idMovimentoDataGridViewTextBoxColumn";
            this.idMovimentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idMovimentoDataGridViewTextBoxColumn.Width = 80;

            // dataDataGridViewTextBoxColumn

            this.dataDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            this.dataDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataDataGridViewTextBoxColumn.Width = 70;

            // nomeDoLocalDataGridViewTextBoxColumn

            this.nomeDoLocalDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.nomeDoLocalDataGridViewTextBoxColumn.DataPropertyName = "NomeDoLocal";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.nomeDoLocalDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.nomeDoLocalDataGridViewTextBoxColumn.HeaderText = "Local";
            this.nomeDoLocalDataGridViewTextBoxColumn.Name = "nomeDoLocalDataGridViewTextBoxColumn";
            this.nomeDoLocalDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDoLocalDataGridViewTextBoxColumn.Width = 56;

            // tipoDeMovimentoDataGridViewTextBoxColumn

            this.tipoDeMovimentoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.tipoDeMovimentoDataGridViewTextBoxColumn.DataPropertyName = "TipoDeMovimento";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.tipoDeMovimentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.tipoDeMovimentoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.tipoDeMovimentoDataGridViewTextBoxColumn.Name = "tipoDeMovimentoDataGridViewTextBoxColumn";
            this.tipoDeMovimentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipoDeMovimentoDataGridViewTextBoxColumn.Width = 52;

            // numeroDaGTADataGridViewTextBoxColumn

            this.numeroDaGTADataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.numeroDaGTADataGridViewTextBoxColumn.DataPropertyName = "NumeroDaGTA";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.numeroDaGTADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.numeroDaGTADataGridViewTextBoxColumn.HeaderText = "Número_GTA";
            this.numeroDaGTADataGridViewTextBoxColumn.Name = "numeroDaGTADataGridViewTextBoxColumn";
            this.numeroDaGTADataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroDaGTADataGridViewTextBoxColumn.Width = 95;

            // nomeDaEmpresaGTADataGridViewTextBoxColumn

            this.nomeDaEmpresaGTADataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDaEmpresaGTADataGridViewTextBoxColumn.DataPropertyName = "NomeDaEmpresaGTA";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.nomeDaEmpresaGTADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.nomeDaEmpresaGTADataGridViewTextBoxColumn.HeaderText = "Responsável";
            this.nomeDaEmpresaGTADataGridViewTextBoxColumn.Name = "nomeDaEmpresaGTADataGridViewTextBoxColumn";
            this.nomeDaEmpresaGTADataGridViewTextBoxColumn.ReadOnly = true;

            // numeroDeAnimaisDataGridViewTextBoxColumn

            this.numeroDeAnimaisDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.numeroDeAnimaisDataGridViewTextBoxColumn.DataPropertyName = "NumeroDeAnimais";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "#,###";
            this.numeroDeAnimaisDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.numeroDeAnimaisDataGridViewTextBoxColumn.HeaderText = "Animais";
            this.numeroDeAnimaisDataGridViewTextBoxColumn.Name = "numeroDeAnimaisDataGridViewTextBoxColumn";
            this.numeroDeAnimaisDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroDeAnimaisDataGridViewTextBoxColumn.Width = 80;

            // pesoDataGridViewTextBoxColumn

            this.pesoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.pesoDataGridViewTextBoxColumn.DataPropertyName = "Peso";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "#,##0.00";
            this.pesoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.pesoDataGridViewTextBoxColumn.HeaderText = "Peso_(Kg)";
            this.pesoDataGridViewTextBoxColumn.Name = "pesoDataGridViewTextBoxColumn";
            this.pesoDataGridViewTextBoxColumn.ReadOnly = true;
            this.pesoDataGridViewTextBoxColumn.Width = 80;

            // Valor

            this.Valor.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Valor.DataPropertyName = "Valor";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "#,##0.00";
            this.Valor.DefaultCellStyle = dataGridViewCellStyle12;
            this.Valor.HeaderText = "Valor_(R$)";
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;

            // detalheBindingSource

            this.detalheBindingSource.DataSource = typeof(SelecionaMovimentoDeRebanhoViewModel.Detalhe);

            // SelecionaMovimentoDeRebanhoView

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(981, 475);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btOk);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelecionaMovimentoDeRebanhoView";
            this.Padding = new Padding(4);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Seleção de movimento de rebanho";
            this.Load += new System.EventHandler(this.SelecionaMovimentoDeRebanhoView_Load);
            ((ISupportInitialize)(this.grid)).EndInit();
            ((ISupportInitialize)(this.detalheBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
