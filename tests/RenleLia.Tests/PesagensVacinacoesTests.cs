/*
 * Tests the weighing and vaccination screens. A list view model and an editor view model run
 * against stub views that pick locations, periods, animals and supplies on the test's behalf. The
 * constructor seeds two locations with cost centres and buys animals sixty days back through
 * Rebanho.SalvaMovimento, so each test starts with BR1-BR3 in location 1 and PA1 in location 2.
 * Tests follow a weighing through saving, reopening, Excel import, per-row validation and supply
 * columns, and check the herd movements, stock balances and accounting entries that saving and
 * deleting produce.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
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

namespace RenleLia.Tests
{
    public class PesagensVacinacoesTests : BaseDeTeste
    {
        private static readonly DateTime hoje = DateTime.Today;
        /// <summary>
        /// Supply ids and the storage location used for inputs, referred to by name throughout the
        /// tests.
        /// </summary>
        private const int Aftosa = 6, Vermifugo = 7, Brucelose = 8, Farmacia = 2;

        /// <summary>A lista: edita cada pesagem e responde aos filtros como o teste mandar.</summary>
        private class ListaView : ViewGravadora, IPesagensVacinacoesView
        {
            public Func<PesagemVacinacaoDTO, bool, bool> AoEditar { get; set; }
            public List<int> LocaisASelecionar { get; set; }
            public BasicPeriodoDTO PeriodoAEditar { get; set; }
            public List<string> Historicos { get; } = new List<string>();
            public LancamentoContabilDTO Lancamento { get; private set; }

            public bool EditaPesagemVacinacao(PesagemVacinacaoDTO pesagemVacinacao, bool isModoConsulta) => AoEditar(pesagemVacinacao, isModoConsulta);
            /// <summary>
            /// Ignores the offered list and returns LocaisASelecionar as the chosen location ids.
            /// </summary>
            public List<int> SelecionaMultiplosItens(string titulo, ExtendedSelectableList itens, List<int> idsSelecionados, bool isVazioSignificaTodos) => LocaisASelecionar;

            public bool EditaPeriodo(BasicPeriodoDTO periodo)
            {
                // Fills the period object the view model passed with the test's PeriodoAEditar and
                // reports it as confirmed.
                BasicPeriodoDTO.Copy(PeriodoAEditar, periodo);
                return true;
            }

            public void ApresentaHistoricoDeTransacoes(string tabela, int id, string origem) => Historicos.Add($"{tabela} {id}");
            public void ApresentaLancamentoContabil(LancamentoContabilDTO lancamento) => Lancamento = lancamento;
        }

        /// <summary>O editor: escolhe os animais e os insumos que o teste definir e conta as vezes que refez as colunas.</summary>
        private class EditorView : ViewGravadora, IPesagemVacinacaoView
        {
            public string[] CodigosASelecionar { get; set; } = new string[0];
            public int[] InsumosASelecionar { get; set; } = new int[0];
            public int ColunasCriadas { get; private set; }

            public List<int> SelecionaAnimais(AnimaisDTO animais, List<int> idsSelecionados) =>
                animais.Animais.Where(a => CodigosASelecionar.Contains(a.Codigo)).Select(a => a.Id).ToList();

            /// <summary>
            /// Asks the service for the supplies usable in a weighing and keeps those listed in
            /// InsumosASelecionar, in that array's order.
            /// </summary>
            public List<InsumosDoEstoqueDTO.Item> SelecionaInsumos(List<int> idsSelecionados) =>
                PecuariaService.ListaInsumosParaPesagemVacinacao(Login.SessionId).Where(i => InsumosASelecionar.Contains(i.IdItemDeEstoque))
                    .OrderBy(i => Array.IndexOf(InsumosASelecionar, i.IdItemDeEstoque)).ToList();

            /// <summary>
            /// Counts how many times the editor rebuilt its supply columns.
            /// </summary>
            public void CriaColunas() => ColunasCriadas++;
        }

        private class MovimentosView : ViewGravadora, IMovimentosDeRebanhoView
        {
            public bool? TransferenciaEmConsulta { get; private set; }
            public bool EditaMovimento(MovimentoDeRebanhoDTO movimento, bool isModoConsulta) => false;
            /// <summary>
            /// Records the mode and reports success only when not in consultation mode.
            /// </summary>
            public bool EditaTransferencia(TransferenciaDeAnimaisDTO transferencia, bool isModoConsulta) => (TransferenciaEmConsulta = isModoConsulta) == false;
            public void ApresentaHistoricoDeTransacoes(string tabela, int id, string origem) { }
        }

        public PesagensVacinacoesTests()
        {
            var dados = BaseDeDados.Dados;
            dados.LocaisDePecuaria.Add(new LocalDePecuariaDTO { Id = 1, Nome = "Curral 1", Ativo = true, IdCentroDeCusto = 10 });
            dados.LocaisDePecuaria.Add(new LocalDePecuariaDTO { Id = 2, Nome = "Pasto 2", Ativo = true, IdCentroDeCusto = 11 });
            dados.RacasAnimais.Add(new RacaAnimalDTO { Id = 1, Nome = "Nelore" });
            compra(1, "BR1", "BR2", "BR3");
            compra(2, "PA1");
        }

        /// <summary>
        /// Saves the purchase straight through Rebanho, without any view model, dated 60 days ago
        /// with each animal weighing 400.
        /// </summary>
        private static void compra(int idLocal, params string[] codigos)
        {
            Rebanho.SalvaMovimento(new MovimentoDeRebanhoDTO
            {
                Data = hoje.AddDays(-60),
                IdLocal = idLocal,
                IdTipoDeMovimento = TipoDeMovimentoDeRebanhoVO.Compra.Id,
                Itens = codigos.Select(c => new MovimentoDeRebanhoDTO.Item { Animal = new AnimalDTO { Codigo = c, Categoria = "Boi", IdRaca = 1 }, Peso = 400 }).ToList()
            });
        }

        /// <summary>Preenche a pesagem pelo editor, com os animais do estoque e os insumos da view, e salva.</summary>
        private static PesagemVacinacaoViewModel edita(EditorView view, PesagemVacinacaoDTO dto, int idLocal, int diasAtras, params decimal[] pesos)
        {
            // Sets date, location and Farmacia storage, then pulls animals from stock through
            // SelecionaAnimais. Supplies are selected only when the view lists some, and weights
            // go to rows by position. The editor is returned unsaved so callers can adjust rows
            // first.
            var editor = new PesagemVacinacaoViewModel(view, dto, false) { DataRealizacao = hoje.AddDays(-diasAtras).ToString("dd/MM/yyyy"), IdLocalDePecuaria = idLocal, IdLocalDeArmazenagem = Farmacia };
            editor.SelecionaAnimais();
            if (view.InsumosASelecionar.Any()) editor.SelecionaInsumos();
            for (var i = 0; i < pesos.Length; i++) editor.Itens[i].Peso = pesos[i];
            return editor;
        }

        private static List<string> emEstoque(int idLocal) =>
            RestClient.Get<AnimaisDTO>("PecuariaAPI/AnimaisEmEstoque/Lista", idLocal, 0, hoje).Animais.Select(a => a.Codigo).ToList();

        [Fact]
        public void ListaFiltraPorLocalEPeriodo()
        {
            // BR1 and PA1 are each in only one location, so each weighing takes the single chosen
            // animal present there.
            var view = new EditorView { CodigosASelecionar = new[] { "BR1", "PA1" } };
            edita(view, new PesagemVacinacaoDTO(), 1, 5, 410).Salva();
            edita(view, new PesagemVacinacaoDTO(), 2, 3, 380).Salva();
            edita(view, new PesagemVacinacaoDTO(), 1, 45, 405).Salva();
            var listaView = new ListaView { LocaisASelecionar = new List<int> { 2 }, PeriodoAEditar = new BasicPeriodoDTO(hoje.AddDays(-50), hoje) };

            var lista = new PesagensVacinacoesViewModel(listaView);
            // The initial list holds two weighings, leaving out the one from 45 days ago.
            Assert.Equal(new[] { "Curral 1", "Pasto 2" }, lista.Itens.Select(i => i.NomeDoLocalDePecuaria));
            lista.TextoParaBusca = "Pasto";
            Assert.Equal(new[] { "Pasto 2" }, lista.Itens.Select(i => i.NomeDoLocalDePecuaria));
            lista.TextoParaBusca = "";

            // The chosen location 2 appears in the filter summary, and applying the filter keeps
            // only its weighing, whose storage name comes from Farmacia.
            lista.SelecionaLocaisDaPecuaria();
            Assert.Equal("Pasto 2", lista.NomesDosLocaisDePecuaria);
            lista.AplicaFiltro();
            Assert.Equal(new[] { "Pasto 2" }, lista.Itens.Select(i => i.NomeDoLocalDePecuaria));
            Assert.Equal("Farmácia veterinária", lista.Itens[0].NomeDoLocalDeArmazenagem);

            // With the location filter off and the 50-day period applied, all three weighings
            // appear, including the 45-day-old one.
            lista.IsFiltrarLocaisDePecuaria = false;
            lista.SelecionaPeriodoDeReferencia();
            lista.AplicaFiltro();
            Assert.Equal(3, lista.Itens.Count);

            // CancelaFiltro turns date filtering back on.
            lista.IsFiltrarDataRealizacao = false;
            lista.CancelaFiltro();
            Assert.True(lista.IsFiltrarDataRealizacao);
            Assert.Empty(listaView.Mensagens);
        }

        [Fact]
        public void EditorSalvaEReabreComoFoiSalvo()
        {
            var editorView = new EditorView { CodigosASelecionar = new[] { "BR1", "BR2" }, InsumosASelecionar = new[] { Aftosa, Vermifugo } };
            var view = new ListaView
            {
                AoEditar = (dto, consulta) =>
                {
                    var editor = edita(editorView, dto, 1, 2, 420, 430);
                    Assert.Equal("2 animais", editor.ContagemDeAnimais);
                    // Quantidade00 and Quantidade01 are the quantity columns of the first and
                    // second selected supply, here Aftosa and Vermifugo; BR2 is also sent to
                    // location 2.
                    editor.Itens[0].Quantidade00 = 1;
                    editor.Itens[0].Quantidade01 = 5;
                    editor.Itens[1].Quantidade00 = 1;
                    editor.Itens[1].IdLocalDeDestino = 2;
                    editor.Itens[1].NomeDoTouro = "Trovão";
                    editor.Salva();
                    return editorView.Fechada == true;
                }
            };
            var lista = new PesagensVacinacoesViewModel(view);

            lista.Inclui();
            Assert.Equal("Curral 1", lista.Itens.Single().NomeDoLocalDePecuaria);

            view.AoEditar = (dto, consulta) =>
            {
                // Reopening checks that the date, the supplies with their unit, and the weights,
                // quantities, destination and bull name come back as saved, with no row flagged;
                // returning false leaves the list unchanged.
                Assert.Equal(hoje.AddDays(-2), dto.DataRealizacao);
                Assert.Equal(new[] { "Vacina contra febre aftosa", "Vermífugo ivermectina" }, dto.Insumos.Select(i => i.Nome));
                Assert.Equal("ml", dto.Insumos[1].AbreviaturaUnidade);
                var editor = new PesagemVacinacaoViewModel(editorView, dto, consulta);
                Assert.Equal(new[] { "BR1", "BR2" }, editor.Itens.Select(i => i.CodigoAnimal));
                Assert.Equal(new[] { 420m, 430m }, editor.Itens.Select(i => i.Peso));
                Assert.Equal(new decimal?[] { 5m, null }, editor.Itens.Select(i => i.Quantidade01));
                Assert.Equal(2, editor.Itens[1].IdLocalDeDestino);
                Assert.Equal("Trovão", editor.Itens[1].NomeDoTouro);
                Assert.All(editor.Itens, i => Assert.Null(i.MensagemDeValidacao));
                return false;
            };
            lista.Altera(new[] { 0 });

            lista.ConsultaLog(new[] { 0 });
            lista.ConsultaLancamentoContabil(new[] { 0 });
            Assert.Equal(new[] { $"PESAGENS/VACINAÇÕES {lista.Itens[0].Id}" }, view.Historicos);
            // The accounting entry of 9.00 covers the quantities used: 1 + 1 of Aftosa and 5 of
            // Vermifugo.
            Assert.Equal(9.00m, view.Lancamento.Valor);
            // BR2's destination moved it to location 2, alongside PA1.
            Assert.Equal(new[] { "BR1", "BR3" }, emEstoque(1));
            Assert.Equal(new[] { "BR2", "PA1" }, emEstoque(2));
            Assert.Empty(view.Mensagens);
            Assert.Empty(editorView.Mensagens);
        }

        /// <summary>
        /// Builds a sheet in the layout the importer reads: date, livestock location 1 and storage
        /// 3 in column C of rows 4 to 6; supply ids as headers in row 9 from column G; and one
        /// animal per row from row 11, starting at column B.
        /// </summary>
        private static string planilha()
        {
            var caminho = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            using (var pasta = new XLWorkbook())
            {
                var folha = pasta.AddWorksheet("Pesagem");
                folha.Cell(4, 3).Value = hoje.AddDays(-1).ToString("dd/MM/yyyy");
                folha.Cell(5, 3).Value = 1;
                folha.Cell(6, 3).Value = 3;
                folha.Cell(9, 7).Value = Aftosa;
                folha.Cell(9, 8).Value = 999;                   // insumo desconhecido: a coluna é ignorada
                folha.Cell(9, 9).Value = Vermifugo;
                // Each row holds code, old code, weight, destination, bull name, then the
                // quantities under columns G, H and I. BR1 uses 1 of Aftosa, BR3 uses 1 of Aftosa
                // and 1 of Vermifugo, and the 7s fall under the ignored column; XX9 is not in
                // stock.
                var linhas = new[] { new object[] { "BR1", "A-11", 455.5, "", "Trovão", 1, 7, 0 }, new object[] { "BR3", "", 430, "2", "", 1, 7, 1 }, new object[] { "XX9", "", 300, "", "", 0, 0, 0 } };
                for (var l = 0; l < linhas.Length; l++)
                    for (var c = 0; c < linhas[l].Length; c++)
                        folha.Cell(11 + l, 2 + c).Value = linhas[l][c].ToString();
                pasta.SaveAs(caminho);
            }
            return caminho;
        }

        [Fact]
        public void ImportaDoExcelAbreOEditorPreenchido()
        {
            var editorView = new EditorView();
            var view = new ListaView
            {
                AoEditar = (dto, consulta) =>
                {
                    Assert.Equal(hoje.AddDays(-1), dto.DataRealizacao);
                    Assert.Equal("Curral 1", dto.NomeDoLocalDePecuaria);
                    Assert.Equal("Depósito do confinamento", dto.NomeDoLocalDeArmazenagem);
                    Assert.Equal(new[] { Aftosa, Vermifugo }, dto.Insumos.Select(i => i.IdItemDeEstoque));
                    var editor = new PesagemVacinacaoViewModel(editorView, dto, consulta);
                    Assert.Equal(new[] { "BR1", "BR3", "XX9" }, editor.Itens.Select(i => i.CodigoAnimal));
                    Assert.Equal("A-11", editor.Itens[0].CodigoAntigo);
                    Assert.Equal(455.5m, editor.Itens[0].Peso);
                    Assert.Equal(2, editor.Itens[1].IdLocalDeDestino);
                    Assert.Equal(1m, editor.Itens[1].Quantidade01);
                    Assert.Equal("O animal XX9 não está no estoque do local na data!", editor.Itens[2].MensagemDeValidacao);
                    editor.ExcluiItem(2);
                    editor.Salva();
                    return editorView.Fechada == true;
                }
            };
            var lista = new PesagensVacinacoesViewModel(view);

            // The import opens the editor with a prefilled DTO; the delegate drops the XX9 row,
            // which is not in the location's stock, and saves.
            lista.ImportaDoExcel(planilha());

            Assert.Empty(view.Mensagens);
            Assert.Single(lista.Itens);
            // Storage 3 gives up 2 of Aftosa (BR1 and BR3) and 1 of Vermifugo (BR3), ending at 98
            // and 499; BR3's destination column moved it to location 2.
            Assert.Equal(98m, Estoques.Saldo(Aftosa, 3, hoje));
            Assert.Equal(499m, Estoques.Saldo(Vermifugo, 3, hoje));
            Assert.Equal(new[] { "BR3", "PA1" }, emEstoque(2));
            Assert.Empty(editorView.Mensagens);
        }

        [Fact]
        public void CodigoForaDoEstoqueDoLocalNaDataEMarcadoERecusado()
        {
            var view = new EditorView();
            var editor = new PesagemVacinacaoViewModel(view, new PesagemVacinacaoDTO(), false) { DataRealizacao = hoje.ToString("dd/MM/yyyy"), IdLocalDePecuaria = 1 };
            // Three blank rows are added and then given codes; each row is validated as its code
            // is set.
            editor.IncluiItem();
            editor.IncluiItem();
            editor.IncluiItem();

            editor.Itens[0].CodigoAnimal = "BR1";
            editor.Itens[1].CodigoAnimal = "PA1";
            editor.Itens[2].CodigoAnimal = "BR1";
            // PA1 is in location 2, not location 1, and BR1 entered twice is flagged as a
            // duplicate.
            Assert.Equal("O animal PA1 não está no estoque do local na data!", editor.Itens[1].MensagemDeValidacao);
            Assert.Same(GRBase.Properties.Resources.exclamacao, editor.Itens[1].Imagem);
            Assert.Equal("O código BR1 consta 2 vezes!", editor.Itens[2].MensagemDeValidacao);

            editor.Salva();
            Assert.Null(view.Fechada);
            // All three rows count as errors, so saving keeps the editor open, with Fechada still
            // null, and reports them.
            Assert.Contains("Há 3 linha(s) com erro!", view.Mensagens.Single());

            // Removing the duplicate clears BR1's error. A date 61 days ago, before the purchase
            // 60 days ago, flags BR1 again, and switching to location 2 with today's date makes
            // PA1 valid.
            editor.ExcluiItem(2);
            Assert.Same(GRBase.Properties.Resources.outline_done_black_18dp, editor.Itens[0].Imagem);
            editor.DataRealizacao = hoje.AddDays(-61).ToString("dd/MM/yyyy");
            Assert.Equal("O animal BR1 não está no estoque do local na data!", editor.Itens[0].MensagemDeValidacao);
            editor.IdLocalDePecuaria = 2;
            editor.DataRealizacao = hoje.ToString("dd/MM/yyyy");
            Assert.Null(editor.Itens[1].MensagemDeValidacao);
        }

        [Fact]
        public void CadaInsumoSelecionadoEUmaColunaDeQuantidade()
        {
            var view = new EditorView { CodigosASelecionar = new[] { "BR1" }, InsumosASelecionar = new[] { Aftosa, Vermifugo } };
            var editor = edita(view, new PesagemVacinacaoDTO(), 1, 0, 400);
            // Column 01 belongs to Vermifugo, the second selected supply.
            editor.Itens[0].Quantidade01 = 5;
            Assert.Equal(new[] { Aftosa, Vermifugo }, editor.Insumos.Select(i => i.IdItemDeEstoque));

            view.InsumosASelecionar = new[] { Brucelose, Vermifugo };
            // After reselection the kept Vermifugo comes first and the new Brucelose follows,
            // though the selector returns Brucelose first. The quantity 5 moves with Vermifugo
            // into column 00, Aftosa's column is gone, and the columns have been rebuilt once per
            // selection, giving 2.
            editor.SelecionaInsumos();

            Assert.Equal(new[] { Vermifugo, Brucelose }, editor.Insumos.Select(i => i.IdItemDeEstoque));
            Assert.Equal(5m, editor.Itens[0].Quantidade00);
            Assert.Null(editor.Itens[0].Quantidade01);
            Assert.Equal(2, view.ColunasCriadas);

            editor.IncluiItem();
            // A new row gets one sub-item per selected supply; ExcluiItensSemDados removes it
            // again because it holds no data.
            Assert.Equal(2, editor.Itens[1].Item.SubItens.Count);
            editor.ExcluiItensSemDados();
            Assert.Single(editor.Itens);
            Assert.Empty(view.Mensagens);
        }

        [Fact]
        public void EstoqueELancamentoSeguemOSalvarEOExcluir()
        {
            var editorView = new EditorView { CodigosASelecionar = new[] { "BR1", "BR2" }, InsumosASelecionar = new[] { Aftosa } };
            var quantidade = 600m;
            var view = new ListaView
            {
                AoEditar = (dto, consulta) =>
                {
                    // A new DTO (Id 0) is filled from stock, while an existing one is reopened as
                    // saved; either way the first row gets the current quantidade and the second
                    // row is sent to location 2.
                    var editor = dto.Id == 0 ? edita(editorView, dto, 1, 1, 400, 410) : new PesagemVacinacaoViewModel(editorView, dto, consulta);
                    editor.Itens[0].Quantidade00 = quantidade;
                    editor.Itens[1].IdLocalDeDestino = 2;
                    editor.Salva();
                    return editorView.Fechada == true;
                }
            };
            var lista = new PesagensVacinacoesViewModel(view);

            lista.Inclui();
            // Asking 600 of Aftosa with 500 in Farmacia is refused, so nothing is listed.
            Assert.StartsWith("Estoque insuficiente de Vacina contra febre aftosa: há 500 e são necessários 600!", editorView.Mensagens.Single());
            Assert.Empty(lista.Itens);

            quantidade = 3;
            lista.Inclui();
            var id = lista.Itens.Single().Id.Value;
            // Stock and accounting follow the saved quantity: using 3 leaves 497 with an entry of
            // 7.50, and changing to 2 gives 498 and 5.00, so the value scales with quantity. The
            // debit falls on the cost centre named "Pecuária de corte".
            Assert.Equal(497m, Estoques.Saldo(Aftosa, Farmacia, hoje));
            var lancamento = Contabilidade.Consulta("Pesagem/vacinação", id);
            Assert.Equal(7.50m, lancamento.Valor);
            Assert.Equal("Pecuária de corte", lancamento.Linhas.Single(l => l.Debito > 0).NomeDoCentroDeCusto);

            quantidade = 2;
            lista.Altera(new[] { 0 });
            Assert.Equal(498m, Estoques.Saldo(Aftosa, Farmacia, hoje));
            Assert.Equal(5.00m, Contabilidade.Consulta("Pesagem/vacinação", id).Valor);
            Assert.Equal(3, BaseDeDados.Dados.MovimentosDeRebanho.Count(m => m.IdPesagemVacinacao == id));

            var movimentosView = new MovimentosView();
            var movimentos = new MovimentosDeRebanhoViewModel(movimentosView) { IdLocal = 2 };
            movimentos.AplicaFiltro();
            var entrada = movimentos.Movimentos.Single(m => m.IdPesagemVacinacao == id);
            // A movement created by the weighing opens in the herd-movement list as a transfer in
            // consultation mode, and deleting it there is refused with a message pointing to the
            // weighing screen.
            movimentos.Altera(new[] { movimentos.Movimentos.IndexOf(entrada) });
            Assert.True(movimentosView.TransferenciaEmConsulta);
            movimentos.Exclui(new[] { movimentos.Movimentos.IndexOf(entrada) });
            Assert.Equal("Os movimentos lançados através da tela de pesagem/vacinação devem ser excluídos na tela de origem!", movimentosView.Mensagens.Single());

            // Deleting the weighing undoes what it created: the supply returns to 500, the
            // accounting entry, linked movements and transfer are removed, BR2 is back in location
            // 1, and the history records an Exclusão.
            lista.Exclui(new[] { 0 });
            Assert.Empty(lista.Itens);
            Assert.Equal(500m, Estoques.Saldo(Aftosa, Farmacia, hoje));
            Assert.Null(Contabilidade.Consulta("Pesagem/vacinação", id));
            Assert.DoesNotContain(BaseDeDados.Dados.MovimentosDeRebanho, m => m.IdPesagemVacinacao == id);
            Assert.Empty(BaseDeDados.Dados.TransferenciasDeAnimais);
            Assert.Equal(new[] { "BR1", "BR2", "BR3" }, emEstoque(1));
            Assert.Equal("Exclusão", BaseDeDados.Dados.HistoricoDeTransacoes.Last(h => h.Tabela == "PESAGENS/VACINAÇÕES").Operacao);
            Assert.Empty(view.Mensagens);
        }
    }
}
