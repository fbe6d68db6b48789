using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.selectable;
using GRBase.selecao;

namespace GRBase.generico
{
    /// <summary>
    /// Comportamento comum das telas do sistema: mensagens, cursor, confirmação, fechamento e modo consulta.
    /// </summary>
    public class GenericForm : Form, IView
    {
        private static readonly bool isMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// Depois do Load, em que as telas criam os bindings, relê os bindings da fonte quando o view model avisar
        /// uma mudança (todos, como o .NET, que relê os bindings da fonte a cada aviso: há telas que avisam só uma das
        /// propriedades que mudaram): o binding do Mono não escuta o INotifyPropertyChanged da fonte. O controle com o foco, que mudou
        /// o valor, fica como está. E o item escolhido numa lista vai para o view model na hora, como nas demais
        /// propriedades: o ComboBox não avisa a mudança de SelectedItem.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (AutoSize && isMono)
            {
                // o Mono encolhe o formulário autoajustável além do conteúdo: não fica menor que o desenhado
                var tamanho = ClientSize;
                AutoSize = false;
                ClientSize = new Size(Math.Max(tamanho.Width, tamanhoDesenhado.Width), Math.Max(tamanho.Height, tamanhoDesenhado.Height));
            }
            if (isMono)
                alargaColunasDasCelulasMescladas(this);
            base.OnLoad(e);
            foreach (var fonte in bindings(this).Select(b => b.DataSource).OfType<INotifyPropertyChanged>().Distinct())
                fonte.PropertyChanged += (s, a) =>
                {
                    foreach (var binding in bindings(this).Where(b => b.DataSource == s))
                        if (!binding.Control.Focused || binding.DataSourceUpdateMode == DataSourceUpdateMode.Never)
                            binding.ReadValue();
                };
            foreach (var binding in bindings(this).Where(b => b.Control is ComboBox && b.PropertyName == "SelectedItem"
                                                              && b.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged))
                ((ComboBox)binding.Control).SelectedIndexChanged += (s, a) => binding.WriteValue();
        }

        /// <summary>
        /// As larguras desenhadas dos controles que ocupam várias colunas de um TableLayoutPanel, guardadas quando
        /// o formulário recebe os seus controles (ainda com o layout suspenso): o Mono os encolhe à soma das colunas.
        /// </summary>
        private readonly Dictionary<Control, int> largurasDesenhadas = new Dictionary<Control, int>();

        public GenericForm()
        {
            if (isMono)
                ControlAdded += (s, e) => guardaLarguras(e.Control);
        }

        private void guardaLarguras(Control controle)
        {
            foreach (Control filho in controle.Controls)
            {
                if (controle is TableLayoutPanel tabela && tabela.GetColumnSpan(filho) > 1 && !filho.AutoSize)
                    largurasDesenhadas[filho] = filho.Width;
                guardaLarguras(filho);
            }
        }

        /// <summary>
        /// O TableLayoutPanel do Mono não conta, nas colunas autoajustáveis, o controle que ocupa várias colunas
        /// (a grade de itens sob os rótulos e campos) e o corta: a última coluna que ele ocupa cresce até cabê-lo
        /// (na largura desenhada, quando maior; numa tabela autoajustável, também a coluna em porcentagem).
        /// </summary>
        private void alargaColunasDasCelulasMescladas(Control controle)
        {
            foreach (Control filho in controle.Controls)
                alargaColunasDasCelulasMescladas(filho);
            if (controle is not TableLayoutPanel tabela)
                return;
            foreach (Control filho in tabela.Controls)
            {
                var inicio = tabela.GetColumn(filho);
                var ultima = inicio + tabela.GetColumnSpan(filho) - 1;
                if (inicio < 0 || ultima == inicio || ultima >= tabela.ColumnStyles.Count)
                    continue;
                var larguras = tabela.GetColumnWidths();
                largurasDesenhadas.TryGetValue(filho, out var desenhada);
                var falta = Math.Max(filho.GetPreferredSize(Size.Empty).Width, desenhada) + filho.Margin.Horizontal - larguras.Skip(inicio).Take(ultima - inicio + 1).Sum();
                var estilo = tabela.ColumnStyles[ultima].SizeType;
                if (falta > 0 && (estilo == SizeType.AutoSize || (estilo == SizeType.Percent && tabela.AutoSize)))
                {
                    tabela.ColumnStyles[ultima] = new ColumnStyle(SizeType.Absolute, larguras[ultima] + falta);
                    if (desenhada > filho.Width)
                        filho.Width = desenhada;
                }
            }
        }

        private Size tamanhoDesenhado;

        protected override void SetClientSizeCore(int x, int y)
        {
            if (!IsHandleCreated)
                tamanhoDesenhado = new Size(x, y);
            base.SetClientSizeCore(x, y);
        }

        private static IEnumerable<Binding> bindings(Control controle)
        {
            return controle.DataBindings.Cast<Binding>().Concat(controle.Controls.Cast<Control>().SelectMany(bindings));
        }

        public virtual void AtribuiDataSources() { }

        public virtual void AtribuiDataBindings() { }

        public virtual void AtribuiPermissoes() { }

        public virtual void AplicaModoConsulta() { }

        /// <summary>Torna somente leitura os campos de entrada do controle e de seus filhos.</summary>
        public void AplicaModoConsulta(Control controle)
        {
            foreach (Control filho in controle.Controls)
            {
                switch (filho)
                {
                    case TextBoxBase texto:
                        texto.ReadOnly = true;
                        break;
                    case ButtonBase botao when botao != CancelButton:
                    case ComboBox _:
                    case DateTimePicker _:
                    case NumericUpDown _:
                        filho.Enabled = false;
                        break;
                    case DataGridView grid:
                        grid.ReadOnly = true;
                        break;
                }
                AplicaModoConsulta(filho);
            }
        }

        public void showMessage(Exception erro)
        {
            showDefaultCursor();
            MessageBox.Show(this, erro.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void showMessage(string mensagem)
        {
            showDefaultCursor();
            MessageBox.Show(this, mensagem, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void showInfo(string mensagem)
        {
            showDefaultCursor();
            MessageBox.Show(this, mensagem, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void showWaitCursor()
        {
            Cursor = Cursors.WaitCursor;
        }

        public void showDefaultCursor()
        {
            Cursor = Cursors.Default;
        }

        public bool Confirma(string pergunta)
        {
            return MessageBox.Show(this, pergunta, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public void Fecha(bool confirmado)
        {
            DialogResult = confirmado ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        /// <summary>Consultar log: mostra as transações registradas sobre o registro.</summary>
        public void ApresentaHistoricoDeTransacoes(string tabela, int id, string origem)
        {
            try
            {
                showWaitCursor();
                using (var historico = new FHistoricoDeTransacoes(tabela, id))
                {
                    showDefaultCursor();
                    if (historico.PossuiTransacoes)
                        historico.ShowDialog(this);
                    else
                        showInfo("Nenhuma transação registrada!");
                }
            }
            catch (Exception erro)
            {
                showMessage(erro);
            }
        }

        /// <summary>Edita o período no lugar; true quando o usuário confirma (início não posterior ao fim).</summary>
        public bool EditaPeriodo(BasicPeriodoDTO periodo)
        {
            using (var form = new FEditaPeriodo(periodo))
            {
                showDefaultCursor();
                return form.ShowDialog(this) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Os ids que o usuário marcar entre os itens, ou null quando ele cancela. Com isVazioSignificaTodos,
        /// a lista vazia quer dizer "todos": a tela abre com todos marcados se nenhum estava selecionado e aceita
        /// nenhum marcado; sem ele, exige ao menos um.
        /// </summary>
        public List<int> SelecionaMultiplosItens(string titulo, ExtendedSelectableList itens, List<int> idsSelecionados, bool isVazioSignificaTodos = false)
        {
            using (var form = new FSelecionaMultiplosItens(titulo, itens, idsSelecionados, isVazioSignificaTodos))
            {
                showDefaultCursor();
                return form.ShowDialog(this) == DialogResult.OK ? form.IdsSelecionados : null;
            }
        }

        /// <summary>
        /// Auto-filtro de uma coluna: o usuário marca os valores que ficam na lista (ao menos um); true quando confirma,
        /// com as marcas gravadas nas opções.
        /// </summary>
        public bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes)
        {
            var itens = new ExtendedSelectableList();
            itens.AddRange(opcoes.Select((o, i) => new ExtendedSelectableList.Item { Id = i, Nome = o.ToString(), IsSelecionado = o.IsSelecionado }));
            if (SelecionaMultiplosItens("Filtrar", itens, null) == null)
                return false;
            for (var i = 0; i < opcoes.Count; i++)
                opcoes[i].IsSelecionado = itens[i].IsSelecionado;
            return true;
        }

        /// <summary>Consultar lançamento contábil: mostra o lançamento (cabeçalho, linhas e total).</summary>
        public void ApresentaLancamentoContabil(LancamentoContabilDTO lancamento)
        {
            using (var form = new FLancamentoContabil(lancamento))
            {
                showDefaultCursor();
                form.ShowDialog(this);
            }
        }
    }
}
