/*
 * Tests the feed-consumption list and editor view models against the in-process server code and
 * the temporary data file that BaseDeTeste loads. The constructor adds two pecuária locals and a
 * breed, and movimenta puts animals into the locals by posting herd movements through RestClient,
 * so the editor's animal counts come from those movements. Each test drives the list view model
 * through ConsumosView, whose AoEditar callback builds an editor view model on the DTO the list
 * hands over, fills it, and then saves or declines. The assertions check list rows and the
 * summary, counts and proration, stock balances, accounting entries, history and validation
 * messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Constants.VO;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.classes;
using RenleLia.Interfaces;
using RenleLia.ViewModels;
using Servidor;
using WebserviceClients.Rest;
using WebserviceClients.Services;
using Xunit;
using Racao = RenleLia.ViewModels.ConsumoDeRacoesDaPecuariaViewModel.ItemVM;

namespace RenleLia.Tests
{
    public class ConsumosDeRacoesTests : BaseDeTeste
    {
        /// <summary>
        /// Read once for the class, so the dates built by data() and movimenta and the dates in the
        /// asserts all count back from the same day.
        /// </summary>
        private static readonly DateTime hoje = DateTime.Today;

        /// <summary>A lista de consumos: edita cada consumo, escolhe filtros e mostra o log e o lançamento como o teste mandar.</summary>
        private class ConsumosView : ViewGravadora, IConsumosDeRacoesDaPecuariaView
        {
            /// <summary>
            /// If a test leaves this as it is, opening the editor throws, so a test that expects
            /// the list to refuse before editing fails when the editor opens anyway; the bool
            /// returned is what the list gets back as the editor's result.
            /// </summary>
            public Func<ConsumoDeRacoesDaPecuariaDTO, bool, bool> AoEditar { get; set; } = (consumo, consulta) => throw new Exception("Editor aberto");
            /// <summary>
            /// Returned for every multi-select dialog, whatever its title or items, so it must be
            /// set before each SelecionaLocaisDaPecuaria or SelecionaProdutos call.
            /// </summary>
            public List<int> Selecionados { get; set; }
            public BasicPeriodoDTO Periodo { get; set; }
            public List<string> Historicos { get; } = new List<string>();
            public LancamentoContabilDTO Lancamento { get; private set; }

            public bool EditaConsumo(ConsumoDeRacoesDaPecuariaDTO consumo, bool isSomenteLeitura = false) => AoEditar(consumo, isSomenteLeitura);
            public bool EditaPeriodo(BasicPeriodoDTO periodo)
            {
                // Hands the test's Periodo to the view model and reports the dialog as confirmed,
                // so Periodo must be set before SelecionaPeriodoDeReferencia.
                BasicPeriodoDTO.Copy(Periodo, periodo);
                return true;
            }
            public List<int> SelecionaMultiplosItens(string titulo, ExtendedSelectableList itens, List<int> idsSelecionados, bool isVazioSignificaTodos = false) => Selecionados;
            /// <summary>
            /// Records only the table and the id, in the form the log assertion expects; origem is
            /// dropped.
            /// </summary>
            public void ApresentaHistoricoDeTransacoes(string tabela, int id, string origem) => Historicos.Add($"{tabela} {id}");
            public void ApresentaLancamentoContabil(LancamentoContabilDTO lancamento) => Lancamento = lancamento;
        }

        /// <summary>
        /// Adds nothing to ViewGravadora: a save rejected by validation leaves Fechada null and
        /// leaves messages, while a successful save sets Fechada.
        /// </summary>
        private class ConsumoView : ViewGravadora, IConsumoDeRacoesDaPecuariaView { }

        /// <summary>
        /// Adds two active locals in different business units and cost centres, and breed 1, which
        /// movimenta gives to every bought animal.
        /// </summary>
        public ConsumosDeRacoesTests()
        {
            var dados = BaseDeDados.Dados;
            dados.LocaisDePecuaria.Add(new LocalDePecuariaDTO { Id = 1, Nome = "Curral 1", Ativo = true, IdUnidadeDeNegocio = 2, IdCentroDeCusto = 10 });
            dados.LocaisDePecuaria.Add(new LocalDePecuariaDTO { Id = 2, Nome = "Confinamento 1", Ativo = true, IdUnidadeDeNegocio = 3, IdCentroDeCusto = 11 });
            dados.RacasAnimais.Add(new RacaAnimalDTO { Id = 1, Nome = "Nelore" });
        }

        /// <summary>
        /// Gives the date diasAtras days before hoje as dd/MM/yyyy text, which is the form the
        /// editor's DataDeReferencia is set with.
        /// </summary>
        private static string data(int diasAtras) => hoje.AddDays(-diasAtras).ToString("dd/MM/yyyy");

        /// <summary>Põe os animais (código:categoria) no local pela compra, ou os tira pela venda.</summary>
        private static void movimenta(TipoDeMovimentoDeRebanhoVO tipo, int idLocal, int diasAtras, params string[] animais)
        {
            // Each entry is split on ':' into code and category. For a movement of Entrada nature
            // a new animal is created; otherwise the animal is found by code with Single, so a
            // sale needs only the code ("N2") and throws if that code is unknown. Every item
            // weighs 300, and the returned identifier is ignored.
            RestClient.Post<IdentificadorDTO>("PecuariaAPI/MovimentoDeRebanho/Salva", new MovimentoDeRebanhoDTO
            {
                Data = hoje.AddDays(-diasAtras),
                IdTipoDeMovimento = tipo.Id,
                IdLocal = idLocal,
                Itens = animais.Select(a => a.Split(':')).Select(a => new MovimentoDeRebanhoDTO.Item
                {
                    Animal = tipo.Natureza == "Entrada"
                        ? new AnimalDTO { Codigo = a[0], Categoria = a[1], IdRaca = 1 }
                        : BaseDeDados.Dados.Animais.Single(x => x.Codigo == a[0]),
                    Peso = 300
                }).ToList()
            });
        }

        /// <summary>
        /// The storage local is needed because an item can have several rows (Ração de engorda has
        /// two), and Single throws unless exactly one row matches.
        /// </summary>
        private static Racao racao(ConsumoDeRacoesDaPecuariaViewModel editor, string nome, string local = "Depósito de rações") =>
            editor.Itens.Single(i => i.NomeDoItemDeEstoque == nome && i.NomeDoLocalDeArmazenagem == local);

        /// <summary>Inclui pela lista um consumo no local e data, digitando o consumo por boi de cada ração do Depósito de rações.</summary>
        private static ConsumoDeRacoesDaPecuariaViewModel inclui(ConsumosDeRacoesDaPecuariaViewModel lista, ConsumosView view, int idLocal, int diasAtras, params (string nome, decimal porBoi)[] consumos)
        {
            // Set inside the callback that lista.Inclui runs, so the editor built there can be
            // returned; it stays null if the list never opens the editor.
            ConsumoDeRacoesDaPecuariaViewModel editor = null;
            var editorView = new ConsumoView();
            view.AoEditar = (dto, consulta) =>
            {
                editor = new ConsumoDeRacoesDaPecuariaViewModel(editorView, dto, consulta);
                editor.DataDeReferencia = data(diasAtras);
                editor.IdLocalDePecuaria = idLocal;
                foreach (var (nome, porBoi) in consumos)
                    racao(editor, nome).ConsumoPorBoi = porBoi;
                editor.Salva();
                // True only when the editor closed itself as confirmed; a rejected save leaves
                // messages in editorView, which the Assert.Empty below catches.
                return editorView.Fechada == true;
            };
            lista.Inclui();
            Assert.Empty(editorView.Mensagens);
            return editor;
        }

        private static decimal estoque(int idItem, int idLocal) => Estoques.Saldo(idItem, idLocal, hoje);

        [Fact]
        public void ListaFiltraPorLocalProdutoEPeriodoESomaNoSumario()
        {
            // Local 1 gets 2 bois and local 2 gets 4, so the three consumptions below total 2 × 5
            // = 10, 4 × 0.5 = 2 and 2 × 1 = 2.
            movimenta(TipoDeMovimentoDeRebanhoVO.Compra, 1, 30, "B1:Boi", "B2:Boi");
            movimenta(TipoDeMovimentoDeRebanhoVO.Compra, 2, 30, "B3:Boi", "B4:Boi", "B5:Boi", "B6:Boi");
            var view = new ConsumosView();
            var lista = new ConsumosDeRacoesDaPecuariaViewModel(view);
            inclui(lista, view, 1, 10, ("Ração de engorda", 5));
            inclui(lista, view, 2, 5, ("Sal mineral", 0.5m));
            inclui(lista, view, 1, 2, ("Sal mineral", 1));

            // Three consumptions plus the summary row, which comes last.
            Assert.Equal(4, lista.Itens.Count);
            var sumario = lista.Itens.Last();
            Assert.Equal(10 + 2 + 2, sumario.ConsumoTotal);
            Assert.Equal(2, sumario.NumeroDeBois);  // média de 2, 4 e 2 bois

            view.Selecionados = new List<int> { 1 };
            lista.SelecionaLocaisDaPecuaria();
            Assert.Equal("Curral 1", lista.NomesDosLocaisDePecuaria);
            // Only local 1's consumptions, 10 and 2, remain, and the summary becomes 12.
            lista.AplicaFiltro();
            Assert.Equal(new[] { 10, 2 }, lista.Itens.Take(2).Select(i => i.ConsumoTotal));
            Assert.Equal(12, lista.Itens.Last().ConsumoTotal);

            view.Selecionados = new List<int> { 4 };
            lista.SelecionaProdutos();
            view.Periodo = new BasicPeriodoDTO(hoje.AddDays(-3), hoje);
            lista.SelecionaPeriodoDeReferencia();
            Assert.True(lista.IsBotoesDoFiltroVisiveis);
            // The product and period filters add to the local filter; only the Sal mineral
            // consumption two days back in Curral 1 passes all three, so the total is 2.
            lista.AplicaFiltro();
            Assert.Equal("Curral 1", lista.Itens.Single(i => i.Id != null).NomeDoLocalDePecuaria);
            Assert.Equal(2, lista.Itens.Last().ConsumoTotal);

            // Cancelling undoes the local-filter change that was made but never applied.
            lista.IsFiltrarLocaisDePecuaria = false;
            lista.CancelaFiltro();
            Assert.True(lista.IsFiltrarLocaisDePecuaria);
            Assert.Empty(view.Mensagens);
        }

        [Fact]
        public void InclusaoRecusadaSemRacaoEmEstoque()
        {
            // With no stock rows for the three rations, the list refuses with a single message and
            // never reaches the editor.
            BaseDeDados.Dados.Estoques.RemoveAll(e => e.IdItemDeEstoque == 3 || e.IdItemDeEstoque == 4 || e.IdItemDeEstoque == 5);
            var view = new ConsumosView();

            new ConsumosDeRacoesDaPecuariaViewModel(view).Inclui();

            Assert.Equal(new[] { "Não há estoque de rações!" }, view.Mensagens);
        }

        [Fact]
        public void EditorContaOsAnimaisPorCategoriaETotalizaORateio()
        {
            // Three days back, local 1 holds 3 bezerros, 1 novilha, 2 bois and 1 vaca. N2 was sold
            // earlier and T1 arrives later, so novilhos and touros count 0.
            movimenta(TipoDeMovimentoDeRebanhoVO.Compra, 1, 10, "B1:Boi", "B2:Boi", "V1:Vaca", "N1:Novilha", "Z1:Bezerro", "Z2:Bezerro", "Z3:Bezerro", "N2:Novilho");
            movimenta(TipoDeMovimentoDeRebanhoVO.Venda, 1, 5, "N2");        // a contagem segue os movimentos até a data
            movimenta(TipoDeMovimentoDeRebanhoVO.Compra, 1, 1, "T1:Touro");
            var view = new ConsumosView();
            ConsumoDeRacoesDaPecuariaDTO novo = null;
            // Captures the new DTO and declines the edit, so nothing is saved and the editor below
            // is built directly on that DTO.
            view.AoEditar = (dto, consulta) => { novo = dto; return false; };
            new ConsumosDeRacoesDaPecuariaViewModel(view).Inclui();
            var editor = new ConsumoDeRacoesDaPecuariaViewModel(new ConsumoView(), novo, false) { DataDeReferencia = data(3), IdLocalDePecuaria = 1 };

            Assert.Equal(new[] { 3m, 0m, 0m, 1m, 2m, 1m, 0m }, new[] { editor.NumeroDeBezerros, editor.NumeroDeBezerras, editor.NumeroDeNovilhos,
                editor.NumeroDeNovilhas, editor.NumeroDeBois, editor.NumeroDeVacas, editor.NumeroDeTouros });
            // Engorda and silagem have two rows each, told apart by storage local; the list ends
            // in a row with no item name.
            Assert.Equal(new[] { "Ração de engorda", "Ração de engorda", "Sal mineral", "Silagem de milho", "Silagem de milho", null },
                editor.Itens.Select(i => i.NomeDoItemDeEstoque));

            var engorda = racao(editor, "Ração de engorda");
            // Two bois at 10 each give the 20 of the boi part.
            engorda.ConsumoPorBoi = 10;
            engorda.ConsumoPorBezerro = 2.4m;    // 3 × 2,4 = 7,2 → 7
            Assert.Equal(20 + 7, engorda.ConsumoTotal);

            var silagem = racao(editor, "Silagem de milho");
            silagem.ConsumoTotal = 60;           // 60 kg rateados pelas 7 cabeças das categorias presentes; fica o total digitado, não a soma arredondada (61)
            // Each category present gets 60/7 per head (about 8.57); novilhos, absent on that
            // date, get 0.
            Assert.Equal(new[] { 60m / 7, 0m, 60m / 7, 60m / 7 }, new[] { silagem.ConsumoPorBezerro, silagem.ConsumoPorNovilho, silagem.ConsumoPorBoi, silagem.ConsumoPorVaca });
            Assert.Equal(60, silagem.ConsumoTotal);

            Assert.Equal("TOTAL", editor.Sumario.NomeDoLocalDeArmazenagem);
            // 87 is engorda's 27 plus silagem's 60, and the summary's per-boi value adds the rows'
            // per-boi values, 10 and 60/7.
            Assert.Equal(87, editor.Sumario.ConsumoTotal);
            Assert.Equal(10m + 60m / 7, editor.Sumario.ConsumoPorBoi);
        }

        [Fact]
        public void SalvaEReabreComoFoiSalvo()
        {
            // With 2 bois and 1 vaca, engorda at 4.5 per boi totals 9.
            movimenta(TipoDeMovimentoDeRebanhoVO.Compra, 1, 10, "B1:Boi", "B2:Boi", "V1:Vaca");
            var view = new ConsumosView();
            var lista = new ConsumosDeRacoesDaPecuariaViewModel(view);
            inclui(lista, view, 1, 3, ("Ração de engorda", 4.5m), ("Sal mineral", 0.2m));

            var incluido = lista.Itens[0];
            Assert.Equal(hoje.AddDays(-3), incluido.DataDeReferencia);
            Assert.Equal("Curral 1", incluido.NomeDoLocalDePecuaria);
            Assert.Equal(9 + 0, incluido.ConsumoTotal);   // 2 × 0,2 = 0,4 → 0

            ConsumoDeRacoesDaPecuariaDTO reaberto = null;
            var somenteLeitura = false;
            view.AoEditar = (dto, consulta) => { reaberto = dto; somenteLeitura = consulta; return false; };
            // Opening row 0 for consultation gives the editor read-only true, and the reopened DTO
            // keeps the saved counts and per-boi values.
            lista.Consulta(new[] { 0 });
            Assert.True(somenteLeitura);
            Assert.Equal(new[] { 2, 1 }, new[] { reaberto.NumeroDeBois, reaberto.NumeroDeVacas });
            Assert.Equal(4.5m, reaberto.Itens.Single(i => i.NomeDoItemDeEstoque == "Ração de engorda" && i.IdLocalDeArmazenagem == 1).ConsumoPorBoi);

            view.AoEditar = (dto, consulta) =>
            {
                var editor = new ConsumoDeRacoesDaPecuariaViewModel(new ConsumoView(), dto, consulta);
                // Adding 3 per vaca raises engorda to 9 + 3 = 12, in the list row and in the
                // stored items alike.
                racao(editor, "Ração de engorda").ConsumoPorVaca = 3;
                editor.Salva();
                return true;
            };
            lista.Altera(new[] { 0 });
            Assert.Equal(12, lista.Itens[0].ConsumoTotal);
            Assert.Equal(12, BaseDeDados.Dados.ConsumosDeRacoes.Single().Itens.Sum(i => i.ConsumoTotal));

            lista.ConsultaLancamentoContabil(new[] { 0 });
            // The entry values engorda's 12 at 1.85; sal, rounded to 0, adds nothing.
            Assert.Equal(12 * 1.85m, view.Lancamento.Valor);
            Assert.Equal("Pecuária de corte", view.Lancamento.Linhas.Single(l => l.Debito > 0).NomeDoCentroDeCusto);
            lista.ConsultaLog(new[] { 0 });
            Assert.Equal(new[] { $"CONSUMOS DE RAÇÕES DA PECUÁRIA {incluido.Id}" }, view.Historicos);
            Assert.Empty(view.Mensagens);
        }

        [Fact]
        public void SalvarTiraDoEstoqueELancaExcluirDevolveEEstorna()
        {
            movimenta(TipoDeMovimentoDeRebanhoVO.Compra, 1, 10, "B1:Boi", "B2:Boi");
            var view = new ConsumosView();
            var lista = new ConsumosDeRacoesDaPecuariaViewModel(view);
            inclui(lista, view, 1, 3, ("Ração de engorda", 10), ("Silagem de milho", 25));
            var id = lista.Itens[0].Id.Value;

            // Engorda 10 × 2 = 20 leaves 11980 of item 3 at storage local 1, and silagem 25 × 2 =
            // 50 leaves 29950 of item 5. Item 3 at local 3 is untouched.
            Assert.Equal(12000 - 20, estoque(3, 1));
            Assert.Equal(30000 - 50, estoque(5, 1));
            Assert.Equal(8000, estoque(3, 3));
            var lancamento = ContabilidadeGerencial.ConsultaLancamentoContabilPorOrigem(Login.SessionId, "Consumo de rações da pecuária", id);
            // 20 × 1.85 + 50 × 0.35 = 37 + 17.5 = 54.5.
            Assert.Equal(20 * 1.85m + 50 * 0.35m, lancamento.Valor);
            Assert.Equal("Estoques", lancamento.Linhas.Single(l => l.Credito > 0).NomeDoCentroDeCusto);

            // Deleting restores both balances, removes the entry and the record, and leaves only
            // the summary row, at 0.
            lista.Exclui(new[] { 0 });

            Assert.Single(lista.Itens);
            Assert.Equal(0, lista.Itens[0].ConsumoTotal);
            Assert.Equal(12000, estoque(3, 1));
            Assert.Equal(30000, estoque(5, 1));
            Assert.Null(ContabilidadeGerencial.ConsultaLancamentoContabilPorOrigem(Login.SessionId, "Consumo de rações da pecuária", id));
            Assert.Empty(BaseDeDados.Dados.ConsumosDeRacoes);
            Assert.Equal(new[] { "Inclusão", "Exclusão" }, BaseDeDados.Dados.HistoricoDeTransacoes
                .Where(h => h.Tabela == "CONSUMOS DE RAÇÕES DA PECUÁRIA" && h.IdDoRegistro == id).Select(h => h.Operacao));
        }

        [Fact]
        public void ValidaMostraCadaMensagemENadaSalva()
        {
            // Expects a rejected save: the view stays open with exactly one message, whose lines
            // are joined with | for comparison.
            string salva(ConsumoDeRacoesDaPecuariaDTO dto, Action<ConsumoDeRacoesDaPecuariaViewModel> edita)
            {
                var view = new ConsumoView();
                var editor = new ConsumoDeRacoesDaPecuariaViewModel(view, dto, false);
                edita(editor);
                editor.Salva();
                Assert.Null(view.Fechada);
                return string.Join("|", view.Mensagens.Single().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            }
            // Shared by the first two cases; the second writes ConsumoTotal, which the first one
            // still saw empty.
            var itens = new List<ConsumoDeRacoesDaPecuariaDTO.Item> { new ConsumoDeRacoesDaPecuariaDTO.Item { IdItemDeEstoque = 3, IdLocalDeArmazenagem = 1 } };

            Assert.Equal("Data de referência não informada!|Local de pecuária não informado!|Nenhum consumo informado!",
                salva(new ConsumoDeRacoesDaPecuariaDTO { Itens = itens }, e => { }));
            // With a local and a consumption given, a date one day ahead is the only error.
            Assert.Equal("A data de referência está no futuro!",
                salva(new ConsumoDeRacoesDaPecuariaDTO { Itens = itens }, e =>
                {
                    e.IdLocalDePecuaria = 1;
                    e.DataDeReferencia = hoje.AddDays(1).ToString("dd/MM/yyyy");
                    itens[0].ConsumoTotal = 5;      // sem animais no local o editor não dá total: posto direto
                }));
            // No item rows at all gives a different message from an item with no consumption, as
            // in the first case.
            Assert.Equal("Nenhuma ração informada!",
                salva(new ConsumoDeRacoesDaPecuariaDTO { Itens = new List<ConsumoDeRacoesDaPecuariaDTO.Item>() }, e =>
                {
                    e.IdLocalDePecuaria = 1;
                    e.DataDeReferencia = data(1);
                }));
            Assert.Empty(BaseDeDados.Dados.ConsumosDeRacoes);
        }
    }
}
