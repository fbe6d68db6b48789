/*
 * Tests the per-animal and per-location performance reports and the animal cost screen against a
 * fixture that the constructor posts through the REST client and the livestock service: a
 * purchase, a transfer, a weighing with vaccination, a feed consumption and a sale. A fake view
 * serves both report view interfaces. It answers auto-filter prompts through a delegate that each
 * test can swap, hands a preset period to period edits and records which detail screens were asked
 * for. The tests trace computed figures, summary rows, search, sorting, filtering, saved
 * preferences and error messages.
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

namespace RenleLia.Tests
{
    public class RelatoriosTests : BaseDeTeste
    {
        /// <summary>
        /// Every date is set as days back from this single value, so the expected day counts do not
        /// depend on when the tests run.
        /// </summary>
        private static readonly DateTime hoje = DateTime.Today;

        private class RelatorioView : ViewGravadora, IDesempenhoPorAnimalView, IDesempenhoPorLocalView
        {
            /// <summary>
            /// This must be set before any call that opens an auto-filter prompt, because invoking
            /// a null delegate throws NullReferenceException.
            /// </summary>
            public Func<SelectableList, bool> AoFiltrar { get; set; }
            public BasicPeriodoDTO Periodo { get; set; }
            public List<string> Apresentados { get; } = new List<string>();

            public bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes) => AoFiltrar(opcoes);
            /// <summary>
            /// Passes the preset Periodo and the edited period to BasicPeriodoDTO.Copy and always
            /// confirms, so SelecionaPeriodo needs Periodo to be set.
            /// </summary>
            public bool EditaPeriodo(BasicPeriodoDTO periodo)
            {
                BasicPeriodoDTO.Copy(Periodo, periodo);
                return true;
            }
            /// <summary>
            /// Recording plain strings lets a test assert both the order of the requests and the
            /// animal ids.
            /// </summary>
            public void ApresentaMovimentoDeAnimal(int idAnimal) => Apresentados.Add($"Movimentos {idAnimal}");
            public void ApresentaCustosDeAnimal(int idAnimal) => Apresentados.Add($"Custos {idAnimal}");
        }

        /// <summary>
        /// BR1 e BR2 (bois de 300 kg) comprados há 30 dias no Curral 1; BR2 transferido há 20 dias para o Pasto 2 (310 kg);
        /// há 10 dias, BR1 pesado (330 kg) e vacinado (2 doses de aftosa) e 300 kg de ração de engorda consumidos pelos bois
        /// do Curral 1; há 5 dias, BR1 vendido (350 kg, R$ 5.000).
        /// </summary>
        public RelatoriosTests()
        {
            var dados = BaseDeDados.Dados;
            // Location ids 1 and 2 are the ones the movements, the transfer and the consumption
            // below refer to.
            dados.LocaisDePecuaria.Add(new LocalDePecuariaDTO { Id = 1, Nome = "Curral 1", Ativo = true, IdEmpresa = 1, IdCentroDeCusto = 10 });
            dados.LocaisDePecuaria.Add(new LocalDePecuariaDTO { Id = 2, Nome = "Pasto 2", Ativo = true, IdEmpresa = 1, IdCentroDeCusto = 11 });
            dados.RacasAnimais.Add(new RacaAnimalDTO { Id = 1, Nome = "Nelore" });
            // BR1 alone carries a freight of 50, which the report shows as ValorFrete. The server
            // assigns the animal ids, hence the lookups through animal().
            movimenta(TipoDeMovimentoDeRebanhoVO.Compra, 30, (new AnimalDTO { Codigo = "BR1", Categoria = "Boi", IdRaca = 1 }, 300, 3000, 50),
                (new AnimalDTO { Codigo = "BR2", Categoria = "Boi", IdRaca = 1 }, 300, 3000, 0));
            RestClient.Post<TransferenciaDeAnimaisDTO>("PecuariaAPI/TransferenciaDeAnimais/Salva", new TransferenciaDeAnimaisDTO
            {
                Data = hoje.AddDays(-20), IdLocalDeOrigem = 1, IdLocalDeDestino = 2,
                Itens = new List<TransferenciaDeAnimaisDTO.Item> { new TransferenciaDeAnimaisDTO.Item { IdAnimal = animal("BR2"), Peso = 310 } }
            });
            PecuariaService.SalvaPesagemVacinacao(Login.SessionId, new PesagemVacinacaoDTO
            {
                DataRealizacao = hoje.AddDays(-10), IdLocalDePecuaria = 1, IdLocalDeArmazenagem = 2,
                Insumos = new List<PesagemVacinacaoDTO.Insumo> { new PesagemVacinacaoDTO.Insumo { IdItemDeEstoque = 6 } },
                Itens = new List<PesagemVacinacaoDTO.Item> { new PesagemVacinacaoDTO.Item { CodigoAnimal = "BR1", Peso = 330,
                    SubItens = new List<PesagemVacinacaoDTO.SubItem> { new PesagemVacinacaoDTO.SubItem { Quantidade = 2 } } } }
            });
            consome(10, 300);
            // The sale names the existing animal by id only, with no code or breed.
            movimenta(TipoDeMovimentoDeRebanhoVO.Venda, 5, (new AnimalDTO { Id = animal("BR1") }, 350, 5000, 0));
        }

        /// <summary>
        /// Single throws if no animal or more than one animal has the code.
        /// </summary>
        private static int animal(string codigo) => BaseDeDados.Dados.Animais.Single(a => a.Codigo == codigo).Id;

        /// <summary>
        /// Every movement is posted for location 1, dated diasAtras days before hoje, with weight,
        /// value and freight for each animal.
        /// </summary>
        private static void movimenta(TipoDeMovimentoDeRebanhoVO tipo, int diasAtras, params (AnimalDTO animal, decimal peso, decimal valor, decimal frete)[] itens)
        {
            RestClient.Post<IdentificadorDTO>("PecuariaAPI/MovimentoDeRebanho/Salva", new MovimentoDeRebanhoDTO
            {
                Data = hoje.AddDays(-diasAtras), IdTipoDeMovimento = tipo.Id, IdLocal = 1,
                Itens = itens.Select(i => new MovimentoDeRebanhoDTO.Item { Animal = i.animal, Peso = i.peso, Valor = i.valor, ValorFrete = i.frete }).ToList()
            });
        }

        /// <summary>
        /// All of the quantity is booked to the oxen, since ConsumoTotalBois equals ConsumoTotal.
        /// </summary>
        private static void consome(int diasAtras, int kgDosBois)
        {
            RestClient.Post<IdentificadorDTO>("PecuariaAPI/SalvaConsumoDeRacoes", new ConsumoDeRacoesDaPecuariaDTO
            {
                DataDeReferencia = hoje.AddDays(-diasAtras), IdLocalDePecuaria = 1,
                Itens = new List<ConsumoDeRacoesDaPecuariaDTO.Item> { new ConsumoDeRacoesDaPecuariaDTO.Item
                    { IdItemDeEstoque = 3, IdLocalDeArmazenagem = 1, ConsumoTotalBois = kgDosBois, ConsumoTotal = kgDosBois } }
            });
        }

        [Fact]
        public void DesempenhoPorAnimalBuscaOrdenaFiltraEConsulta()
        {
            // Writes the carcass weight straight onto the stored sale item, so BR1 shows a carcass
            // of 182 kg and a yield of 182 / 350 = 52%.
            BaseDeDados.Dados.MovimentosDeRebanho.Single(m => m.IdTipoDeMovimento == TipoDeMovimentoDeRebanhoVO.Venda.Id).Itens[0].PesoCarcaca = 182;
            var view = new RelatorioView();
            // The start date is given as a dd/MM/yyyy string 40 days back, so it covers the
            // purchase made 30 days back.
            var relatorio = new DesempenhoPorAnimalViewModel(view) { DataInicial = hoje.AddDays(-40).ToString("dd/MM/yyyy") };
            relatorio.AplicaFiltro();
            // The row with a null code is the summary, which comes last.
            Assert.Equal(new[] { "BR1", "BR2", null }, relatorio.Itens.Select(i => i.Codigo));

            var br1 = relatorio.Itens[0];
            Assert.Equal(("Curral 1", "Agropecuária Santa Rita Ltda.", "Nelore"), (br1.NomeDoLocal, br1.NomeDaEmpresa, br1.NomeDaRaca));
            Assert.Equal((3000m, 50m, 5m), (br1.PrecoDeCompra, br1.ValorFrete, br1.ValorVacinasEMedicamentos));
            // ganho diário: de 300 kg na entrada a 350 kg na venda, 25 dias depois
            Assert.Equal((50m, 25, 2m), (br1.GanhoDePesoTotal, br1.DiasTranscorridos, br1.GanhoDePesoDiario));
            // 300 kg de ração dos bois do Curral 1 repartidos pelos dias de cada um lá: BR1 21 dias, BR2 10 dias
            Assert.Equal((203, 375.97m), (br1.ConsumoDeRacao, br1.ValorRacoes));
            // BR2 gets the rest of the feed value, 555 − 375.97 = 179.03. Its last weight, 310 kg,
            // comes from the transfer.
            Assert.Equal((179.03m, 310m), (relatorio.Itens[1].ValorRacoes, relatorio.Itens[1].UltimoPeso));
            // The conversion rate is feed over gain: 203 / 50 = 4.06.
            Assert.Equal(("Venda", 5000m, 4.06m), (br1.TipoDeSaida, br1.PrecoDeVenda, br1.TaxaDeConversaoAlimentar));
            // Total cost is 3000 + 50 + 5 + 375.97 = 3430.97, and the margin is 5000 − 3430.97 =
            // 1569.03.
            Assert.Equal((3430.97m, 1569.03m, 1569.03m), (br1.CustoTotal, br1.MargemDeContribuicao, br1.Lucro));
            // sumário: médias, sem truncar; a carcaça só dos animais que a têm
            var sumario = relatorio.Itens[2];
            // 277.5 is the mean of 375.97 and 179.03.
            Assert.Equal((3000m, 300m, 277.5m), (sumario.PrecoDeCompra, sumario.PesoDeEntrada, sumario.ValorRacoes));
            Assert.Equal((1.5m, 6.88m), (sumario.GanhoDePesoDiario, sumario.TaxaDeConversaoAlimentar));
            Assert.Equal((182m, 52m), (sumario.PesoCarcaca, sumario.RendimentoCarcaca));

            // Searching for Pasto matches BR2 by its location, and the summary row stays.
            relatorio.TextoParaBusca = "Pasto";
            Assert.Equal(new[] { "BR2", null }, relatorio.Itens.Select(i => i.Codigo));
            relatorio.TextoParaBusca = "";
            // Two sorts on the same column leave the codes in descending order.
            relatorio.Ordena("Codigo");
            relatorio.Ordena("Codigo");
            Assert.Equal(new[] { "BR2", "BR1", null }, relatorio.Itens.Select(i => i.Codigo));

            // The delegate checks that the options are the distinct locations, unticks Curral 1
            // and confirms by returning true.
            view.AoFiltrar = opcoes =>
            {
                Assert.Equal(new[] { "Curral 1", "Pasto 2" }, opcoes.Select(o => o.Valor));
                opcoes[0].IsSelecionado = false;
                return true;
            };
            relatorio.Filtra("NomeDoLocal");
            // Returning false cancels this prompt. The expected rows show that the location filter
            // is still applied.
            view.AoFiltrar = opcoes => false;
            relatorio.Filtra("Codigo");
            Assert.Equal(new[] { "BR2", null }, relatorio.Itens.Select(i => i.Codigo));
            Assert.True(relatorio.FiltroAtivado("NomeDoLocal"));
            // With only BR2 visible, the summary's feed value equals BR2's 179.03.
            Assert.Equal(179.03m, relatorio.Itens[1].ValorRacoes);

            // After filtering, row 0 is BR2 and row 1 is the summary. Asking for the summary's
            // costs adds no entry.
            relatorio.ConsultaMovimentoDeAnimal(0);
            relatorio.ConsultaCustosDeAnimal(0);
            relatorio.ConsultaCustosDeAnimal(1);
            Assert.Equal(new[] { $"Movimentos {animal("BR2")}", $"Custos {animal("BR2")}" }, view.Apresentados);

            relatorio.DataInicial = "";
            relatorio.AplicaFiltro();
            // Trim lets the check ignore surrounding whitespace in the message.
            Assert.Equal("Data inicial não informada!", view.Mensagens.Single().Trim());
        }

        [Fact]
        public void DesempenhoPorLocalDaAsEstadiasEGuardaPreferencias()
        {
            // The view's EditaPeriodo hands this 40-day period to the report.
            var view = new RelatorioView { Periodo = new BasicPeriodoDTO(hoje.AddDays(-40), hoje) };
            var relatorio = new DesempenhoPorLocalViewModel(view);
            relatorio.SelecionaPeriodo();
            relatorio.AplicaFiltro();
            // Two columns match BR2's two stays.
            Assert.Equal(2, relatorio.NumeroDeColunas);

            // BR2: no Curral 1 até a transferência e no Pasto 2 desde ela
            var br2 = relatorio.Itens.Single(i => i.Codigo == "BR2");
            Assert.Equal(("Curral 1", hoje.AddDays(-30), hoje.AddDays(-20), 300m, 310m), (br2.NomeDoLocal0, br2.DataDaEntrada0, br2.DataDaSaida0, br2.PesoDeEntrada0, br2.PesoDeSaida0));
            // 10 kg over 11 days is 0.909, shown as 0.91. The 11 days count both ends, from 30 to
            // 20 days back.
            Assert.Equal((10m, 11, 0.91m), (br2.GanhoDePesoTotal0, br2.DiasTranscorridos0, br2.GanhoDePesoDiario0));
            Assert.Equal(("Pasto 2", hoje.AddDays(-20), (DateTime?)null, 310m), (br2.NomeDoLocal1, br2.DataDaEntrada1, br2.DataDaSaida1, br2.PesoDeEntrada1));
            var sumario = relatorio.Itens.Last();
            // 30 is the mean of BR1's first-stay gain of 50 kg and BR2's 10 kg.
            Assert.Equal((300m, 30m), (sumario.PesoDeEntrada0, sumario.GanhoDePesoTotal0));

            relatorio.TextoParaBusca = "BR1";
            view.AoFiltrar = opcoes => false;
            relatorio.Filtra("Codigo");
            Assert.Equal(new[] { "BR1", null }, relatorio.Itens.Select(i => i.Codigo));

            relatorio.Preferencias.IsPesoDeSaidaVisivel = false;
            relatorio.SalvaPreferencias();
            // A new view model on the same view reads back the saved preferences and the period
            // description.
            var reaberto = new DesempenhoPorLocalViewModel(view);
            Assert.False(reaberto.Preferencias.IsPesoDeSaidaVisivel);
            Assert.True(reaberto.Preferencias.IsPesoDeEntradaVisivel);
            Assert.Equal(view.Periodo.Descricao, reaberto.Periodo);
            Assert.Empty(view.Mensagens);
        }

        [Fact]
        public void CustosDeAnimalComTotalEAtualiza()
        {
            var view = new ViewGravadora();
            var custos = new CustosDeAnimalViewModel(view, animal("BR2"));
            Assert.Equal(("BR2", "Boi", "Nelore"), (custos.CodigoDoAnimal, custos.CategoriaDoAnimal, custos.RacaDoAnimal));
            // BR2's purchase of 3000 plus feed of 179.03 gives the total of 3179.03.
            Assert.Equal(new decimal?[] { 3000m, 179.03m, 3179.03m }, custos.Itens.Select(i => i.Valor));

            // um consumo no Pasto 2, só do BR2
            RestClient.Post<IdentificadorDTO>("PecuariaAPI/SalvaConsumoDeRacoes", new ConsumoDeRacoesDaPecuariaDTO
            {
                DataDeReferencia = hoje, IdLocalDePecuaria = 2,
                Itens = new List<ConsumoDeRacoesDaPecuariaDTO.Item> { new ConsumoDeRacoesDaPecuariaDTO.Item
                    { IdItemDeEstoque = 5, IdLocalDeArmazenagem = 1, ConsumoTotalBois = 100, ConsumoTotal = 100 } }
            });
            custos.Atualiza();
            // BR2 is the only animal in Pasto 2, so all of the new consumption's value, 35, is its
            // own, and the total rises to 3179.03 + 35 = 3214.03. The new row sits at index 2,
            // before the total.
            Assert.Equal(("Pasto 2", 35m, 3214.03m), (custos.Itens[2].NomeDoLocal, custos.Itens[2].Valor, custos.Itens.Last().Valor));
            Assert.Empty(view.Mensagens);

            // um animal que já não existe: a tela abre vazia, só com a mensagem do servidor
            var semAnimal = new CustosDeAnimalViewModel(view, 999);
            Assert.Equal(new[] { "Animal 999 não encontrado!" }, view.Mensagens);
            Assert.Null(semAnimal.CodigoDoAnimal);
        }
    }
}
