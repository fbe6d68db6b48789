/*
 * Drives the herd-movement screens through stub views. MovimentosView stands in for the list and
 * hands each edit to a test-supplied delegate, while MovimentoView stands in for the movement or
 * transfer editor: it registers animals from a queue and chooses stock animals through a
 * replaceable Seleciona filter. Helper methods build a movement the way a user would (date, type,
 * animals, weights, unit price) and save it, and emEstoque asks the server route which animal
 * codes a location holds at a date. Tests then check balances, weights, stock by location and
 * date, Excel import, transfers and each animal's history with its exports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Constants.VO;
using DataTransfer.DTO;
using ExcelDataReader;
using Facilities.classes;
using RenleLia.Interfaces;
using RenleLia.ViewModels;
using Servidor;
using WebserviceClients.Rest;
using Xunit;

namespace RenleLia.Tests
{
    public class MovimentosDeRebanhoTests : BaseDeTeste
    {
        /// <summary>
        /// Every date is relative to today, so the day offsets in each test set the order of
        /// movements; a movement dated before a purchase cannot use the animals that purchase
        /// brought in.
        /// </summary>
        private static readonly DateTime hoje = DateTime.Today;

        /// <summary>A lista de movimentos: edita cada movimento ou transferência como o teste mandar.</summary>
        private class MovimentosView : ViewGravadora, IMovimentosDeRebanhoView
        {
            public Func<MovimentoDeRebanhoDTO, bool, bool> AoEditarMovimento { get; set; }
            public Func<TransferenciaDeAnimaisDTO, bool, bool> AoEditarTransferencia { get; set; }
            /// <summary>
            /// Collects each history request as table name and id, which tests compare with
            /// expected strings.
            /// </summary>
            public List<string> Historicos { get; } = new List<string>();

            public bool EditaMovimento(MovimentoDeRebanhoDTO movimento, bool isModoConsulta) => AoEditarMovimento(movimento, isModoConsulta);
            public bool EditaTransferencia(TransferenciaDeAnimaisDTO transferencia, bool isModoConsulta) => AoEditarTransferencia(transferencia, isModoConsulta);
            public void ApresentaHistoricoDeTransacoes(string tabela, int id, string origem) => Historicos.Add($"{tabela} {id}");
        }

        /// <summary>O editor de um movimento ou de uma transferência: cadastra os animais e escolhe os do estoque.</summary>
        private class MovimentoView : ViewGravadora, IMovimentoDeRebanhoView, ITransferenciaDeAnimaisView
        {
            /// <summary>
            /// Each EditaAnimal call dequeues one entry, so the queue must hold at least as many
            /// animals as the editor asks to register; on an empty queue Dequeue throws.
            /// </summary>
            public Queue<AnimalDTO> AnimaisACadastrar { get; } = new Queue<AnimalDTO>();
            /// <summary>
            /// By default every animal offered from stock is selected; tests replace this to pick
            /// specific codes or none.
            /// </summary>
            public Func<AnimaisDTO, List<int>> Seleciona { get; set; } = animais => animais.Animais.Select(a => a.Id).ToList();
            public List<string> CodigosOferecidos { get; private set; }
            public string Observacoes { get; set; }

            public bool EditaAnimal(AnimalDTO animal, bool isModoConsulta)
            {
                var cadastrado = AnimaisACadastrar.Dequeue();
                animal.Codigo = cadastrado.Codigo;
                animal.Categoria = cadastrado.Categoria;
                animal.IdRaca = cadastrado.IdRaca;
                return true;
            }

            public List<int> SelecionaAnimais(AnimaisDTO animais, List<int> idsSelecionados)
            {
                // Records the offered codes, sorted, before selecting, so tests can assert exactly
                // which animals the location held at the movement's date.
                CodigosOferecidos = animais.Animais.Select(a => a.Codigo).OrderBy(c => c).ToList();
                return Seleciona(animais);
            }

            public bool EditaLoteDeAnimais(LoteDeAnimaisDTO lote) => false;
            public int? AnimalApresentado { get; private set; }
            public void ApresentaMovimentoPorAnimal(int idAnimal) => AnimalApresentado = idAnimal;
            public string EditaObservacoes(string titulo, string texto, int tamanhoMinimo, int tamanhoMaximo, bool isModoConsulta) => Observacoes;
            public void AtribuiVisibilidadeDasColunas() { }
        }

        public MovimentosDeRebanhoTests()
        {
            BaseDeDados.Dados.LocaisDePecuaria.Add(new LocalDePecuariaDTO { Id = 1, Nome = "Curral 1", Ativo = true });
            BaseDeDados.Dados.LocaisDePecuaria.Add(new LocalDePecuariaDTO { Id = 2, Nome = "Pasto 2", Ativo = true });
            BaseDeDados.Dados.RacasAnimais.Add(new RacaAnimalDTO { Id = 1, Nome = "Nelore" });
        }

        /// <summary>
        /// The view model's Data is set as dd/MM/yyyy text; data(3) gives the date three days
        /// before today.
        /// </summary>
        private static string data(int diasAtras) => hoje.AddDays(-diasAtras).ToString("dd/MM/yyyy");

        /// <summary>Preenche o movimento novo pelo editor, com os animais do estoque que o teste escolher (ou os cadastrados), e salva.</summary>
        private static MovimentoDeRebanhoViewModel editaMovimento(MovimentoView view, MovimentoDeRebanhoDTO dto, TipoDeMovimentoDeRebanhoVO tipo, int diasAtras, params decimal[] pesos)
        {
            // Detalhes is read first and kept in a local; the weight loop below writes into that
            // same collection by index.
            var editor = new MovimentoDeRebanhoViewModel(view, dto, false);
            var detalhes = editor.Detalhes;
            editor.Data = data(diasAtras);
            editor.IdTipoDeMovimento = tipo.Id;
            // Entry movements register new animals, one IncluiAnimal per queued animal; other
            // types call IncluiAnimal once, which offers the location's stock through
            // SelecionaAnimais and adds the chosen animals.
            if (tipo.Natureza == "Entrada")
                while (view.AnimaisACadastrar.Any())
                    editor.IncluiAnimal();
            else
                editor.IncluiAnimal();
            // Weights are applied by position, so pesos must not outnumber the rows added: with
            // three codes bought, 400, 410 and 420 go to the first, second and third rows.
            for (var i = 0; i < pesos.Length; i++)
                detalhes[i].Peso = pesos[i];
            // With PrecoUnitario 10 and a weight of 400, CalculaValorPorAnimal gives the first row
            // a value of 4000, as the first test asserts.
            editor.PrecoUnitario = 10;
            editor.CalculaValorPorAnimal();
            editor.Salva();
            return editor;
        }

        private static void cadastra(MovimentoView view, params string[] codigos)
        {
            foreach (var codigo in codigos)
                view.AnimaisACadastrar.Enqueue(new AnimalDTO { Codigo = codigo, Categoria = "Boi", IdRaca = 1 });
        }

        /// <summary>
        /// Buys the given codes priced per Kg, with weights of 400 plus 10 per position, so "BR1",
        /// "BR2", "BR3" weigh 400, 410 and 420.
        /// </summary>
        private static MovimentoDeRebanhoViewModel compra(MovimentoView view, int idLocal, int diasAtras, params string[] codigos)
        {
            cadastra(view, codigos);
            return editaMovimento(view, new MovimentoDeRebanhoDTO { IdLocal = idLocal, UnidadeDoPreco = "Kg" }, TipoDeMovimentoDeRebanhoVO.Compra,
                diasAtras, codigos.Select((c, i) => 400m + 10 * i).ToArray());
        }

        /// <summary>
        /// Queries the server route directly, independent of any view model, for the codes a
        /// location holds on the given day.
        /// </summary>
        private static List<string> emEstoque(int idLocal, int diasAtras) =>
            RestClient.Get<AnimaisDTO>("PecuariaAPI/AnimaisEmEstoque/Lista", idLocal, 0, hoje.AddDays(-diasAtras)).Animais.Select(a => a.Codigo).ToList();

        [Fact]
        public void EntradaDeAnimaisIncluidaAlteradaEExcluida()
        {
            var editor = new MovimentoView();
            var view = new MovimentosView
            {
                AoEditarMovimento = (dto, consulta) =>
                {
                    cadastra(editor, "BR1", "BR2", "BR3");
                    var movimento = editaMovimento(editor, dto, TipoDeMovimentoDeRebanhoVO.Compra, 3, 400, 410, 420);
                    Assert.Equal(4000m, movimento.Detalhes[0].Valor);
                    return editor.Fechada == true;
                }
            };
            var lista = new MovimentosDeRebanhoViewModel(view);
            // CancelaFiltro puts the lot filter back to 0.
            lista.IdLote = 5;
            lista.CancelaFiltro();
            Assert.Equal(0, lista.IdLote);

            lista.Inclui();
            // Row 0 of the grid is the opening-balance line, so the first real movement sits at
            // index 1; its entry weight 1230 is 400 + 410 + 420.
            var incluido = lista.Movimentos[1];
            Assert.Equal("Compra", incluido.TipoDeMovimento);
            Assert.Equal(3, incluido.NumeroDeAnimaisEntrada);
            Assert.Equal(1230m, incluido.PesoEntrada);
            Assert.Equal(3, incluido.NumeroDeAnimaisSaldo);

            view.AoEditarMovimento = (dto, consulta) =>
            {
                // Reopening the saved purchase and removing row 2 takes out BR3, which is why the
                // balance drops to 2 and only BR1 and BR2 remain in stock.
                var alteracao = new MovimentoDeRebanhoViewModel(editor, dto, consulta);
                _ = alteracao.Detalhes;
                alteracao.ExcluiAnimal(2);
                editor.Observacoes = "Manco";
                alteracao.AlteraObservacoes(0);
                alteracao.Salva();
                return true;
            };
            lista.Altera(new[] { 1 });
            Assert.Equal(2, lista.Movimentos[1].NumeroDeAnimaisSaldo);
            Assert.Equal(new[] { "BR1", "BR2" }, emEstoque(1, 0));
            Assert.Equal("Manco", BaseDeDados.Dados.MovimentosDeRebanho.Single().Itens[0].Observacoes);

            // saldos: entradas, ganho de peso (também o da venda, mais pesada) e saídas; a saída de um animal que não está no local na data é recusada
            editaMovimento(editor, new MovimentoDeRebanhoDTO { IdLocal = 1 }, TipoDeMovimentoDeRebanhoVO.Pesagem, 2, 430, 440);
            // Only BR2 is picked for the sale a day ago, which saves without messages; moving it
            // back to four days ago falls before the purchase three days ago, so that save is
            // refused and the sale keeps its date.
            editor.Seleciona = animais => animais.Animais.Where(a => a.Codigo == "BR2").Select(a => a.Id).ToList();
            var venda = editaMovimento(editor, new MovimentoDeRebanhoDTO { IdLocal = 1 }, TipoDeMovimentoDeRebanhoVO.Venda, 1, 450);
            Assert.Empty(editor.Mensagens);
            venda.Data = data(4);
            venda.Salva();
            Assert.Equal(new[] { "Os seguintes animais não estão no local na data: BR2" }, editor.Mensagens);
            lista.AtualizaView();
            // Weight balances trace as 400 + 410 = 810 after the purchase, 430 + 440 = 870 after
            // the weighing, and 870 plus BR2's gain of 10 minus the 450 sold leaves 430 for BR1.
            Assert.Equal(new[] { 2, 2, 1 }, lista.Movimentos.Skip(1).Select(m => m.NumeroDeAnimaisSaldo));
            Assert.Equal(new[] { 810m, 870m, 430m }, lista.Movimentos.Skip(1).Select(m => m.PesoSaldo));

            // Row 1 is the purchase, so the history request names its IdMovimento.
            lista.ConsultaLog(new[] { 1 });
            Assert.Equal(new[] { $"MOVIMENTAÇÃO DE REBANHO {incluido.IdMovimento}" }, view.Historicos);

            // com a busca, a linha 1 da grade é a venda
            lista.TextoBusca = "Venda";
            lista.Exclui(new[] { 1 });
            Assert.Equal(new[] { "Compra", "Pesagem" }, BaseDeDados.Dados.MovimentosDeRebanho.Select(m => TipoDeMovimentoDeRebanhoVO.Tipo(m.IdTipoDeMovimento).Nome));
            lista.TextoBusca = "";
            // Deleting the purchase and the weighing leaves only the opening-balance line, and the
            // animals that purchase registered are removed as well.
            lista.Exclui(new[] { 1, 2 });
            Assert.Single(lista.Movimentos);
            Assert.Empty(BaseDeDados.Dados.Animais);
            Assert.Empty(view.Mensagens);
        }

        [Fact]
        public void CodigoJaUtilizadoMostraOAvisoNoAnimal()
        {
            compra(new MovimentoView(), 1, 3, "BR1");
            var view = new AnimalViewGravadora();
            var animal = new AnimalViewModel(view, new AnimalDTO(), false) { Codigo = "BR1" };

            // The warning flag follows Codigo as it is assigned: true for a code already bought,
            // false again for an unused one. Saving with the duplicate only posts a message.
            Assert.True(animal.IsAvisoDeAnimalJaExistenteVisivel);
            animal.Salva();
            Assert.Equal(new[] { "Animal ja cadastrado!" }, view.Mensagens);

            animal.Codigo = "BR9";
            Assert.False(animal.IsAvisoDeAnimalJaExistenteVisivel);
        }

        private class AnimalViewGravadora : ViewGravadora, IAnimalView
        {
            public void ApresentaMovimentosDoAnimal(int idAnimal) { }
        }

        [Fact]
        public void SaidaOfereceSoOsAnimaisDoLocalNaData()
        {
            var view = new MovimentoView();
            compra(view, 1, 10, "BR1", "BR2", "BR3");
            compra(view, 2, 10, "PA1");
            compra(view, 1, 4, "BR4");

            // Ten days ago BR1-BR3 went into location 1 and PA1 into location 2; BR4 reached
            // location 1 four days ago. A sale five days ago is offered only BR1-BR3, and the
            // slaughter two days ago sees BR2, BR3 and BR4 because BR1 was sold.
            view.Seleciona = animais => animais.Animais.Where(a => a.Codigo == "BR1").Select(a => a.Id).ToList();
            var venda = editaMovimento(view, new MovimentoDeRebanhoDTO { IdLocal = 1 }, TipoDeMovimentoDeRebanhoVO.Venda, 5);
            Assert.Equal(new[] { "BR1", "BR2", "BR3" }, view.CodigosOferecidos);
            Assert.True(view.Fechada);

            view.Seleciona = animais => new List<int>();
            var abate = editaMovimento(view, new MovimentoDeRebanhoDTO { IdLocal = 1 }, TipoDeMovimentoDeRebanhoVO.Abate, 2);
            Assert.Equal(new[] { "BR2", "BR3", "BR4" }, view.CodigosOferecidos);
            // Carcass weight is shown for a slaughter but not for a sale.
            Assert.True(abate.IsPesoCarcacaVisivel);
            Assert.False(venda.IsPesoCarcacaVisivel);
        }

        /// <summary>
        /// Arguments alternate code and weight; pair k lands on sheet row k + 2 below the header,
        /// so ("BR1", 455.5, "BR7", 300) fills rows 2 and 3. An odd count makes linhas[i + 1] run
        /// out of range.
        /// </summary>
        private string planilha(params object[] linhas)
        {
            var caminho = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            using (var pasta = new XLWorkbook())
            {
                var folha = pasta.AddWorksheet("Animais");
                folha.Cell(1, 1).Value = "Código";
                folha.Cell(1, 2).Value = "Peso";
                for (var i = 0; i < linhas.Length; i += 2)
                {
                    folha.Cell(i / 2 + 2, 1).Value = (string)linhas[i];
                    folha.Cell(i / 2 + 2, 2).Value = Convert.ToDouble(linhas[i + 1]);
                }
                pasta.SaveAs(caminho);
            }
            return caminho;
        }

        [Fact]
        public void ImportaDoExcelPreencheOsAnimaisERecusaRepetidos()
        {
            var view = new MovimentoView();
            compra(view, 1, 10, "BR1");
            // The editor is built by hand rather than through editaMovimento, so nothing is saved
            // before the imports.
            var editor = new MovimentoDeRebanhoViewModel(view, new MovimentoDeRebanhoDTO { IdLocal = 1 }, false);
            _ = editor.Detalhes;
            editor.Data = data(1);
            editor.IdTipoDeMovimento = TipoDeMovimentoDeRebanhoVO.Pesagem.Id;

            editor.ImportaDoExcel(planilha("BR1", 455.5, "BR7", 300));
            // A code already registered takes its category from the existing animal, while an
            // unknown code such as BR7 gets an animal with Id 0.
            Assert.Equal(new[] { "BR1", "BR7" }, editor.Detalhes.Take(2).Select(d => d.CodigoDoAnimal));
            Assert.Equal(455.5m, editor.Detalhes[0].Peso);
            Assert.Equal("Boi", editor.Detalhes[0].Categoria);
            Assert.Equal(0, editor.Detalhes[1].Movimento.Animal.Id);

            // Codes repeated inside the sheet, and codes already in the movement, are each
            // rejected with a message, and the movement still holds three rows afterwards.
            editor.ImportaDoExcel(planilha("BR1", 1, "BR2", 2, "BR1", 3));
            Assert.Equal(new[] { "Os seguintes códigos estão repetidos na planilha: BR1" }, view.Mensagens);
            editor.ImportaDoExcel(planilha("BR7", 1));
            Assert.Equal("O movimento já contém animais com os seguintes códigos: BR7", view.Mensagens.Last());
            Assert.Equal(3, editor.Detalhes.Count);

            // BR7 was never bought into location 1, so saving the weighing is refused for it.
            editor.Salva();
            Assert.Equal("Os seguintes animais não estão no local na data: BR7", view.Mensagens.Last());
        }

        [Fact]
        public void TransferenciaGeraSaidaNaOrigemEEntradaNoDestino()
        {
            var editor = new MovimentoView();
            compra(editor, 1, 10, "BR1", "BR2", "BR3");
            var view = new MovimentosView
            {
                AoEditarTransferencia = (dto, consulta) =>
                {
                    // Adds BR1-BR3 from stock, removes the heaviest after sorting by weight, and
                    // opens the history of what is then the first row, BR2, before saving.
                    var transferencia = new TransferenciaDeAnimaisViewModel(editor, dto, consulta);
                    _ = transferencia.Itens;
                    transferencia.Data = data(2);
                    transferencia.IdLocalDeDestino = 2;
                    transferencia.IncluiAnimal();
                    transferencia.Ordena("Peso");             // BR3 (420 kg), BR2, BR1
                    transferencia.ExcluiAnimal(0);
                    transferencia.ConsultaHistoricoDeAnimal(0);
                    transferencia.Salva();
                    return editor.Fechada == true;
                }
            };
            var lista = new MovimentosDeRebanhoViewModel(view);

            lista.Transfere();
            // Combining both views' messages checks that neither the list nor the editor reported
            // an error.
            Assert.Equal(new string[0], view.Mensagens.Concat(editor.Mensagens));

            // In the origin's list the transfer shows as an exit that leaves one animal; in
            // storage it links to a separate destination movement typed as a transfer entry.
            Assert.Equal(new[] { "Saldo inicial", "Compra", "Saída por transferência" }, lista.Movimentos.Select(m => m.TipoDeMovimento));
            Assert.Equal(BaseDeDados.Dados.Animais.Single(a => a.Codigo == "BR2").Id, editor.AnimalApresentado);
            Assert.Equal(1, lista.Movimentos[2].NumeroDeAnimaisSaldo);
            Assert.Equal(new[] { "BR3" }, emEstoque(1, 0));
            Assert.Equal(new[] { "BR1", "BR2" }, emEstoque(2, 0));
            var transferida = BaseDeDados.Dados.TransferenciasDeAnimais.Single();
            Assert.Equal(TipoDeMovimentoDeRebanhoVO.EntradaPorTransferencia.Id,
                BaseDeDados.Dados.MovimentosDeRebanho.Single(m => m.Id == transferida.IdMovimentoDeDestino).IdTipoDeMovimento);

            // com a busca, a transferência é a linha 1 da grade; a compra fica como estava
            TransferenciaDeAnimaisDTO reaberta = null;
            // The delegate now only captures the reopened DTO and reports success without saving,
            // so the list keeps its three rows.
            view.AoEditarTransferencia = (dto, consulta) => { reaberta = dto; return true; };
            lista.TextoBusca = "transferência";
            lista.Altera(new[] { 1 });
            lista.TextoBusca = "";
            Assert.Equal(new[] { "Saldo inicial", "Compra", "Saída por transferência" }, lista.Movimentos.Select(m => m.TipoDeMovimento));
            Assert.Equal(new[] { "BR1", "BR2" }, reaberta.Itens.Select(i => i.Codigo));
            Assert.Equal("Pasto 2", reaberta.NomeDoLocaDeDestino);
            Assert.Empty(view.Mensagens);
        }

        [Fact]
        public void HistoricoDoAnimalMostraExcluiEExporta()
        {
            var editor = new MovimentoView();
            compra(editor, 1, 10, "BR1");
            editaMovimento(editor, new MovimentoDeRebanhoDTO { IdLocal = 1 }, TipoDeMovimentoDeRebanhoVO.Pesagem, 5, 480);
            editaMovimento(editor, new MovimentoDeRebanhoDTO { IdLocal = 1 }, TipoDeMovimentoDeRebanhoVO.Venda, 1, 500);
            var view = new ViewGravadora();
            // BR1 was bought ten days ago at 400, weighed five days ago at 480 and sold yesterday
            // at 500; the sale has no entry weight, hence null.
            var historico = new MovimentoPorAnimalViewModel(view, BaseDeDados.Dados.Animais.Single().Id);

            Assert.Equal("BR1", historico.CodigoDoAnimal);
            Assert.Equal(new[] { "Compra ", "Pesagem ", "Venda " }, historico.Itens.Select(i => i.Historico));
            Assert.Equal(new decimal?[] { 400, 480, null }, historico.Itens.Select(i => i.PesoEntrada));

            // The grid needs a BindingContext to bind its DataSource without being placed on a
            // form. Its rows are exported to xlsx and read back with ExcelDataReader to find the
            // title and a sale row, then rendered to a PDF file that must begin with the PDF
            // header.
            using (var grid = new DataGridView { BindingContext = new BindingContext(), DataSource = historico.Itens })
            {
                var xlsx = ExcelUtility.XlsViewer.Escreve(grid, "RenleLia", "Movimentos do animal", historico.DescricoesDosFiltros);
                using (var arquivo = File.OpenRead(xlsx))
                using (var leitor = ExcelReaderFactory.CreateReader(arquivo))
                {
                    var linhas = leitor.AsDataSet().Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)).ToList();
                    Assert.Contains(linhas, l => l.StartsWith("Movimentos do animal"));
                    Assert.Contains(linhas, l => l.Contains("Venda"));
                }
                var pdf = FileWriter.Write(PdfUtility.PdfBuilder.Build(0, grid, "Movimentos do animal", historico.DescricoesDosFiltros, "RenleLia", false));
                Assert.StartsWith("%PDF", File.ReadAllText(pdf).Substring(0, 8));
                grid.DataSource = null;
            }

            // Removing row 2, the sale, leaves two history rows and puts BR1 back in location 1's
            // stock.
            historico.ExcluiMovimento(2);
            Assert.Equal(2, new MovimentoPorAnimalViewModel(view, BaseDeDados.Dados.Animais.Single().Id).Itens.Count);
            Assert.Equal(new[] { "BR1" }, emEstoque(1, 0));
            Assert.Empty(view.Mensagens);
        }

        [Fact]
        public void SelecaoDeMovimentoDevolveOEscolhido()
        {
            var movimentos = new List<MovimentosDeRebanhoDTO.Movimento>
            {
                new MovimentosDeRebanhoDTO.Movimento { IdMovimento = 7, IdTipoDeMovimento = TipoDeMovimentoDeRebanhoVO.Compra.Id },
                new MovimentosDeRebanhoDTO.Movimento { IdMovimento = 8, IdTipoDeMovimento = TipoDeMovimentoDeRebanhoVO.Venda.Id }
            };
            var view = new ViewGravadora();
            var selecao = new SelecionaMovimentoDeRebanhoViewModel(view, movimentos);
            _ = selecao.Detalhes;

            // Index 1 picks the second movement, Id 8, and Finaliza closes the view.
            selecao.AplicaSelecao(1);
            selecao.Finaliza();

            Assert.Equal(8, selecao.MovimentoSelecionado.IdMovimento);
            Assert.True(view.Fechada);
        }
    }
}
