/*
 * Edits one herd movement in a modal form. The header fields are two-way bound to
 * MovimentoDeRebanhoViewModel: date, movement type, location, lot, GTA company and number,
 * document and unit price. The grid lists the movement's animals from the view model's Detalhes
 * list. The view model gets this form as IMovimentoDeRebanhoView and calls back its dialog methods
 * to edit an animal, pick animals, edit a lot, show an animal's history and edit notes. The grid
 * can hold a Sumario row, which is drawn in bold and refuses edits.
 */
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using RenleLia.Interfaces;
using RenleLia.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Interop;

namespace RenleLia.Views
{
    public partial class MovimentoDeRebanhoView : GenericFormModal, IMovimentoDeRebanhoView
    {
        #region atributos
        private readonly MovimentoDeRebanhoViewModel viewModel;
        #endregion

        #region construtores
        public MovimentoDeRebanhoView(MovimentoDeRebanhoDTO movimento, bool isModoConsulta)
        {
            InitializeComponent();
            // The movement and the query flag are handed to the view model; Load later reads
            // viewModel.IsModoConsulta to decide on the read-only pass.
            viewModel = new MovimentoDeRebanhoViewModel(this, movimento, isModoConsulta);
        }
        #endregion

        #region sobrescritas
        public override void AtribuiDataSources()
        {
            // Lists are assigned before AtribuiDataBindings in Load, since a SelectedValue binding
            // can only select an item already in its combo's list.
            cbTipoDeMovimento.DataSource = viewModel.TiposDeMovimentos;
            cbLocal.DataSource = viewModel.Locais;
            cbLote.DataSource = viewModel.Lotes;
            cbEmpresaGTA.DataSource = viewModel.Empresas;
            cbUnidadeDoPreco.DataSource = viewModel.UnidadesDePreco;
            grid.DataSource = viewModel.Detalhes;
        }

        public override void AtribuiDataBindings()
        {
            // The binding goes on the inner TextBox of tbData. Text boxes push to the view model
            // on validation, meaning when focus leaves or ValidateChildren runs, while combo boxes
            // push as soon as the selection changes.
            tbData.TextBox.DataBindings.Add("Text", viewModel, nameof(viewModel.Data), true, DataSourceUpdateMode.OnValidation);
            cbTipoDeMovimento.DataBindings.Add("SelectedValue", viewModel, nameof(viewModel.IdTipoDeMovimento), true, DataSourceUpdateMode.OnPropertyChanged);
            cbLocal.DataBindings.Add("SelectedValue", viewModel, nameof(viewModel.IdLocal), true, DataSourceUpdateMode.OnPropertyChanged);
            cbLote.DataBindings.Add("SelectedValue", viewModel, nameof(viewModel.IdLote), true, DataSourceUpdateMode.OnPropertyChanged);
            tbNumeroDaGTA.DataBindings.Add("Text", viewModel, nameof(viewModel.NumeroDaGTA), true, DataSourceUpdateMode.OnValidation);
            cbEmpresaGTA.DataBindings.Add("SelectedValue", viewModel, nameof(viewModel.IdEmpresaGTA), true, DataSourceUpdateMode.OnPropertyChanged);
            tbNumeroDocumento.DataBindings.Add("Text", viewModel, nameof(viewModel.NumeroDocumento), true, DataSourceUpdateMode.OnValidation);
            // The price is displayed with the format #,##0.00, with 0 as the binding's null value.
            // For example, 1234.5 shows as 1,234.50, with separators following the current
            // culture.
            tbPrecoUnitario.DataBindings.Add("Text", viewModel, nameof(viewModel.PrecoUnitario), true, DataSourceUpdateMode.OnValidation, 0, "#,##0.00");
            // This binds SelectedItem rather than SelectedValue, so the view model property
            // receives the list item itself.
            cbUnidadeDoPreco.DataBindings.Add("SelectedItem", viewModel, nameof(viewModel.UnidadeDoPreco), true, DataSourceUpdateMode.OnPropertyChanged);

            // Visibility flows only from the view model to the labels (Never). The supplier-note
            // labels follow IsNotaDeFornecedorVisivel, and the outgoing-note labels follow
            // IsNotaDeSaidaVisivel.
            lbNotaDeFornecedor.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsNotaDeFornecedorVisivel), true, DataSourceUpdateMode.Never);
            lbNumeroDaNotaDeFornecedor.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsNotaDeFornecedorVisivel), true, DataSourceUpdateMode.Never);
            // Text bindings without an update mode use the default OnValidation, but labels take
            // no input, so these only display view model values.
            lbNumeroDaNotaDeFornecedor.DataBindings.Add("Text", viewModel, nameof(viewModel.NumeroDaNotaDeFornecedor));
            lbNomeDoFornecedor.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsNotaDeFornecedorVisivel), true, DataSourceUpdateMode.Never);
            lbNomeDoFornecedor.DataBindings.Add("Text", viewModel, nameof(viewModel.NomeDoFornecedor));
            lbNotaDeSaida.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsNotaDeSaidaVisivel), true, DataSourceUpdateMode.Never);
            lbNumeroDaNotaDeSaida.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsNotaDeSaidaVisivel), true, DataSourceUpdateMode.Never);
            lbNumeroDaNotaDeSaida.DataBindings.Add("Text", viewModel, nameof(viewModel.NumeroDaNotaDeSaida));
            lbNomeDoCliente.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsNotaDeSaidaVisivel), true, DataSourceUpdateMode.Never);
            lbNomeDoCliente.DataBindings.Add("Text", viewModel, nameof(viewModel.NomeDoCliente));

            // lkAlterar gets Visible from this binding, while its Enabled is set separately in
            // AtribuiPermissoes and AplicaModoConsulta.
            lkAlterar.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsAlteracaoVisivel), true, DataSourceUpdateMode.Never);
            lbContagemDeAnimais.DataBindings.Add("Text", viewModel, nameof(viewModel.ContagemDeAnimais));
        }

        /// <summary>
        /// Enabled states are read from the view model only when this method runs; unlike the
        /// bindings above, they do not follow later changes on their own.
        /// </summary>
        public override void AtribuiPermissoes()
        {
            btIncluirLote.Enabled = viewModel.IsCadastroDeLotesHabilitado;
            btAlterarLote.Enabled = viewModel.IsAlteracaoDeLotesHabilitada;
            lkIncluir.Enabled = viewModel.IsInclusaoDeAnimalHabilitada;
            lkAlterar.Enabled = viewModel.IsAlteracaoDeCadastroDeAnimalHabilitada;
            lkExcluir.Enabled = viewModel.IsExclusaoDeAnimalHabilitada;
            lkImportar.Enabled = viewModel.IsImportacaoDeAnimaisHabilitada;
        }

        public override void AplicaModoConsulta()
        {
            // The base read-only pass runs first over the whole form, and then every link is
            // disabled and Salvar is hidden explicitly. Cancelar becomes the way out, relabelled
            // Fechar, with the & making F its access key.
            AplicaModoConsulta(this);
            lkIncluir.Enabled = false;
            lkAlterar.Enabled = false;
            lkExcluir.Enabled = false;
            lkImportar.Enabled = false;
            lkOutrasAcoes.Enabled = false;
            btSalvar.Visible = false;
            btCancelar.Text = "&Fechar";
        }
        #endregion

        #region interface
        /// <summary>
        /// Opens the modal animal editor and returns true only when it closes with OK.
        /// </summary>
        public bool EditaAnimal(AnimalDTO animal, bool isModoConsulta)
        {
            using (var form = new AnimalView(animal, isModoConsulta))
                return form.ShowDialog(this) == DialogResult.OK;
        }

        public List<int> SelecionaAnimais(AnimaisDTO animais, List<int> idsSelecionados)
        {
            // Returns the chosen ids only on OK and null otherwise, so the caller can tell a
            // cancel from an empty selection. IdsSelecionados is read before the using disposes
            // the view.
            using (var view = new SelecaoDeAnimaisView(animais, idsSelecionados))
            {
                view.ShowDialog(this);
                return view.DialogResult == DialogResult.OK ? view.IdsSelecionados : null;
            }
        }

        public bool EditaLoteDeAnimais(LoteDeAnimaisDTO lote)
        {
            // WindowInteropHelper takes a WPF Window, so this view cannot take a WinForms owner
            // through ShowDialog. Its Owner is set to this form's handle instead, and the helper
            // is not kept once that assignment is done.
            LoteDeAnimaisView view = new LoteDeAnimaisView(lote, false);
            new WindowInteropHelper(view)
            {
                Owner = Handle
            };
            view.ShowDialog();
            // WPF's DialogResult is a nullable bool; when it is null, because the window closed
            // without setting it, it counts as false.
            return view.DialogResult.GetValueOrDefault(false);
        }

        public void ApresentaMovimentoPorAnimal(int idAnimal)
        {
            // Opens the history view modally for one animal id; no result is read back.
            using (var view = new MovimentoPorAnimalView(idAnimal))
                view.ShowDialog(this);
        }

        public string EditaObservacoes(string titulo, string texto, int tamanhoMinimo, int tamanhoMaximo, bool isModoConsulta)
        {
            // Returns the edited text on OK and null on cancel, letting the caller tell the two
            // apart. The minimum and maximum lengths and the query flag are passed through to the
            // editor.
            using (var form = new FEditaTexto(titulo, texto, tamanhoMinimo, tamanhoMaximo, isModoConsulta))
                return form.ShowDialog(this) == DialogResult.OK ? form.Texto : null;
        }

        /// <summary>
        /// Carcass weight and yield columns follow their own view model flags, and freight and
        /// commission are shown only for entries. Valor shows for entries or when
        /// NaturezaDoMovimento equals "Saída" exactly; this is an ordinal string comparison, so
        /// accent and case must match.
        /// </summary>
        public void AtribuiVisibilidadeDasColunas()
        {
            PesoCarcaca.Visible = viewModel.IsPesoCarcacaVisivel;
            RendimentoCarcaca.Visible = viewModel.IsRendimentoCarcacaVisivel;
            ValorFrete.Visible = viewModel.IsEntrada;
            ValorComissao.Visible = viewModel.IsEntrada;
            Valor.Visible = viewModel.IsEntrada || viewModel.NaturezaDoMovimento == "Saída";
        }
        #endregion

        #region eventos de tela
        private void movimentoDeRebanhoView_Load(object sender, EventArgs e)
        {
            grid.WrapColumnHeaders();
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiPermissoes();
            AtribuiVisibilidadeDasColunas();

            // Query mode runs last in Load, so its disabling overrides whatever AtribuiPermissoes
            // enabled.
            if (viewModel.IsModoConsulta)
                AplicaModoConsulta();
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            // The button stays disabled while saving so a second click cannot start another save.
            // ValidateChildren first pushes pending OnValidation text bindings into the view
            // model, so Salva sees what is currently typed.
            btSalvar.Enabled = false;
            ValidateChildren();
            viewModel.Salva();
            btSalvar.Enabled = true;
        }

        private void btIncluirLote_Click(object sender, EventArgs e)
        {
            viewModel.IncluiLoteDeAnimais();
        }

        private void btAlterarLote_Click(object sender, EventArgs e)
        {
            viewModel.AlteraLoteDeAnimais();
        }

        private void btRemoverEmpresaGTA_Click(object sender, EventArgs e)
        {
            // no Mono, a lista que fica sem empresa vai à primeira posição e, se estava em outra, escolhe a primeira empresa: vai a ela antes
            BindingContext[cbEmpresaGTA.DataSource].Position = 0;
            // The position is reset through the form's BindingContext for the combo's own data
            // source, the same currency manager the combo follows.
            viewModel.RemoveEmpresaGTA();
        }

        private void btCalcularValor_Click(object sender, EventArgs e)
        {
            // Typed text fields are committed first because CalculaValorPorAnimal works from the
            // view model; Refresh then redraws the grid with the recomputed values.
            ValidateChildren();
            viewModel.CalculaValorPorAnimal();
            grid.Refresh();
        }

        private void lkIncluir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewModel.IncluiAnimal();
            // RowCount - 2 selects the row just above the last one, which is the new animal when
            // the summary row is last. For example, with 5 animals plus the summary, RowCount is 6
            // and row 4 is selected.
            grid.SelectRow(grid.RowCount - 2);
        }

        private void lkAlterar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewModel.AlteraAnimal(grid.SelectedIndex());
        }

        private void lkExcluir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The row index is captured before deletion so the selection can stay in place, and
            // Math.Min keeps it off the summary row. For example, deleting row 4 of 5 animals
            // leaves RowCount at 5 and selects min(4, 3) = 3.
            int linha = grid.SelectedIndex();
            viewModel.ExcluiAnimal(linha);
            grid.SelectRow(Math.Min(linha, grid.RowCount - 2));
        }

        private void lkImportar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The import runs only when the file dialog returns OK; the chosen path is passed to
            // ImportaDoExcel.
            if (ofArquivo.ShowDialog(this) != DialogResult.OK)
                return;

            viewModel.ImportaDoExcel(ofArquivo.FileName);
        }

        private void lkConsultarHistoricoDeAnimal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewModel.ConsultaHistoricoDeAnimal(grid.SelectedIndex());
        }

        private void lkOutrasAcoes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The menu opens just below the link's left edge, in coordinates relative to the link.
            contextMenu.Show(lkOutrasAcoes, new Point(1, lkOutrasAcoes.Height + 1));
        }

        private void miReplicarIdade_Click(object sender, EventArgs e)
        {
            // Each menu item in this group passes the selected row index to its matching view
            // model method.
            viewModel.ReplicaIdade(grid.SelectedIndex());
        }

        private void miReplicarPeso_Click(object sender, EventArgs e)
        {
            viewModel.ReplicaPeso(grid.SelectedIndex());
        }

        private void miReplicarFrete_Click(object sender, EventArgs e)
        {
            viewModel.ReplicaValorFrete(grid.SelectedIndex());
        }

        private void miReplicarComissao_Click(object sender, EventArgs e)
        {
            viewModel.ReplicaValorComissao(grid.SelectedIndex());
        }

        private void miReplicarCategoria_Click(object sender, EventArgs e)
        {
            viewModel.ReplicaCategoria(grid.SelectedIndex());
        }

        private void miReplicarRaca_Click(object sender, EventArgs e)
        {
            viewModel.ReplicaRaca(grid.SelectedIndex());
        }

        private void miReplicarProcedencia_Click(object sender, EventArgs e)
        {
            viewModel.ReplicaProcedencia(grid.SelectedIndex());
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The grid is sorted by the clicked column's bound property. Sorting can move the
            // summary row, which is why isSumario checks the bound item rather than the last
            // position.
            viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the content of the Observacoes column count, and -1 is the header
            // row. After the edit, the row is invalidated so that its new text is repainted.
            if (e.RowIndex < 0 || e.ColumnIndex != Observacoes.Index)
                return;

            viewModel.AlteraObservacoes(e.RowIndex);
            grid.InvalidateRow(e.RowIndex);
        }

        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Every cell of the summary row is drawn in bold.
            if (isSumario(e.RowIndex))
                e.CellStyle.Font = Fontes.Bold;
        }

        private void grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Cancelling the begin-edit keeps every cell of the summary row read-only.
            e.Cancel = isSumario(e.RowIndex);
        }

        /// <summary>A linha do sumário: a última, ou onde a ordenação a tiver posto.</summary>
        private bool isSumario(int linha)
        {
            // Bounds are checked first because grid events can carry indexes outside the rows,
            // such as -1 for headers.
            return linha >= 0 && linha < grid.RowCount && grid.Rows[linha].DataBoundItem is MovimentoDeRebanhoViewModel.Sumario;
        }

        private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Grid data errors do not raise an exception, and Cancel = true stops the failing
            // operation from being carried through.
            e.ThrowException = false;
            e.Cancel = true;
        }

        #endregion
    }
}
