using System;
using Servidor;
using Xunit;

namespace RenleLia.Tests
{
    public class EstoquesTests : BaseDeTeste
    {
        [Fact]
        public void SaldoSomaOsMovimentosAteADataEDeixaDeSomarOsEstornados()
        {
            var data = new DateTime(2026, 3, 10);
            var inicial = Estoques.Saldo(3, 1, data);

            Estoques.Movimenta("Consumo de rações da pecuária", 7, data, 3, 1, -250m);

            Assert.Equal(12000m, inicial);
            Assert.Equal(inicial, Estoques.Saldo(3, 1, data.AddDays(-1)));
            Assert.Equal(inicial - 250m, Estoques.Saldo(3, 1, data));
            Assert.Equal(8000m, Estoques.Saldo(3, 3, data));

            Estoques.Estorna("Consumo de rações da pecuária", 7);

            Assert.Equal(inicial, Estoques.Saldo(3, 1, data.AddDays(1)));
        }
    }
}
