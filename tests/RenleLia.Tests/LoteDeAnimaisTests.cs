/*
 * Checks lot-number validation and saving for LoteDeAnimaisViewModel. The constructor seeds two
 * locations, errosDoNumero reads the view model's errors for Numero, and salva builds, numbers and
 * saves a lot so tests can stack several lots in one location or in different ones.
 */
using System.Linq;
using DataTransfer.DTO;
using RenleLia.ViewModels;
using Servidor;
using Xunit;

namespace RenleLia.Tests
{
    public class LoteDeAnimaisTests : BaseDeTeste
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so these two locations are added before
        /// every test.
        /// </summary>
        public LoteDeAnimaisTests()
        {
            BaseDeDados.Dados.LocaisDePecuaria.Add(new LocalDePecuariaDTO { Id = 1, Nome = "Curral 1" });
            BaseDeDados.Dados.LocaisDePecuaria.Add(new LocalDePecuariaDTO { Id = 2, Nome = "Pasto 2" });
        }

        /// <summary>
        /// GetErrors returns a non-generic enumerable, hence the Cast&lt;string&gt; before
        /// comparing with arrays of expected messages.
        /// </summary>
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

            // The duplicate error is already present once Numero is assigned, before Salva, and
            // Salva then returns false without adding a second lot.
            Assert.Equal(new[] { "Número já utilizado" }, errosDoNumero(viewModel));
            Assert.False(viewModel.Salva());
            Assert.Single(BaseDeDados.Dados.LotesDeAnimais);
            Assert.False(salva(2, "L-01", out _).HasErrors);   // em outro local, o mesmo número é aceito
            Assert.Equal(2, BaseDeDados.Dados.LotesDeAnimais.Count);
        }
        #endregion

        #region gravação
        [Fact]
        public void LoteValidoESalvo()
        {
            var viewModel = salva(1, "L-01", out var lote);

            Assert.False(viewModel.HasErrors);
            // The first saved lot gets Id 1 and a TimeStamp, and after Carrega reloads the data
            // the stored row still holds local 1 and number "L-01".
            Assert.Equal(1, lote.Id);
            Assert.NotNull(lote.TimeStamp);
            BaseDeDados.Carrega();
            var salvo = Assert.Single(BaseDeDados.Dados.LotesDeAnimais);
            Assert.Equal((1, 1, "L-01"), (salvo.Id, salvo.IdLocal, salvo.Numero));
        }
        #endregion
    }
}
