using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using RenleLia.ViewModels;
using Servidor;
using WebserviceClients.Rest;
using Xunit;

namespace RenleLia.Tests
{
    public class LoteDeAnimaisTests : BaseDeTeste
    {
        public LoteDeAnimaisTests()
        {
            BaseDeDados.Dados.LocaisDePecuaria.Add(new LocalDePecuariaDTO { Id = 1, Nome = "Curral 1" });
            BaseDeDados.Dados.LocaisDePecuaria.Add(new LocalDePecuariaDTO { Id = 2, Nome = "Pasto 2" });
        }

        private static string[] errosDoNumero(LoteDeAnimaisViewModel viewModel) =>
            viewModel.GetErrors(nameof(viewModel.Numero)).Cast<string>().ToArray();

        private static LoteDeAnimaisViewModel salva(int idLocal, string numero, out LoteDeAnimaisDTO lote)
        {
            lote = new LoteDeAnimaisDTO { IdLocal = idLocal };
            var viewModel = new LoteDeAnimaisViewModel(lote, false) { Numero = numero };
            viewModel.Salva();
            return viewModel;
        }

        #region validação
        [Fact]
        public void NumeroVazioEObrigatorioENadaESalvo()
        {
            var viewModel = new LoteDeAnimaisViewModel(new LoteDeAnimaisDTO { IdLocal = 1 }, false);

            Assert.False(viewModel.Salva());
            Assert.True(viewModel.HasErrors);
            Assert.Equal(new[] { "Preenchimento obrigatório" }, errosDoNumero(viewModel));
            Assert.Empty(BaseDeDados.Dados.LotesDeAnimais);
        }

        [Fact]
        public void NumeroJaUsadoNoMesmoLocalNaoESalvo()
        {
            salva(1, "L-01", out _);

            var viewModel = new LoteDeAnimaisViewModel(new LoteDeAnimaisDTO { IdLocal = 1 }, false) { Numero = "L-01" };

            Assert.Equal(new[] { "Número já utilizado" }, errosDoNumero(viewModel));
            Assert.False(viewModel.Salva());
            Assert.Single(BaseDeDados.Dados.LotesDeAnimais);
        }

        [Fact]
        public void MesmoNumeroEmOutroLocalESalvo()
        {
            salva(1, "L-01", out _);

            var viewModel = salva(2, "L-01", out var lote);

            Assert.False(viewModel.HasErrors);
            Assert.Equal(2, lote.Id);
        }
        #endregion

        #region gravação
        [Fact]
        public void LoteValidoESalvoListadoEConsultadoPeloNumero()
        {
            var viewModel = salva(1, "L-01", out var lote);

            Assert.False(viewModel.HasErrors);
            Assert.Equal(1, lote.Id);
            Assert.NotNull(lote.TimeStamp);
            BaseDeDados.Carrega();
            var listado = Assert.Single(RestClient.Get<List<LoteDeAnimaisDTO>>("PecuariaAPI/Lotes/LotesDoLocal", 1));
            Assert.Equal((1, "L-01", "Curral 1"), (listado.Id, listado.Numero, listado.NomeDoLocal));
            Assert.Empty(RestClient.Get<List<LoteDeAnimaisDTO>>("PecuariaAPI/Lotes/LotesDoLocal", 2));
            var consultado = RestClient.Post<LoteDeAnimaisDTO>("PecuariaAPI/Lotes/ConsultaLotePorNumero",
                new FiltroDeConsultaDeLoteDeAnimaisDTO { IdLocal = 1, NumeroDoLote = "L-01" });
            Assert.Equal(lote.Id, consultado.Id);
        }
        #endregion
    }
}
