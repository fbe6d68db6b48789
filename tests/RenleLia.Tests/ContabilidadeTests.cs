using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using Facilities.classes;
using Servidor;
using WebserviceClients.Services;
using Xunit;

namespace RenleLia.Tests
{
    public class ContabilidadeTests : BaseDeTeste
    {
        [Fact]
        public void ConsultaPorOrigemAchaOLancamentoRegistradoENadaDepoisDoEstorno()
        {
            const string origem = "Consumo de rações da pecuária";
            Contabilidade.Registra(origem, 7, new DateTime(2026, 3, 10), "Consumo de rações 7", new List<LancamentoContabilDTO.Linha>
            {
                new LancamentoContabilDTO.Linha { Conta = "Custo de rações", IdCentroDeCusto = 10, Debito = 462.50m },
                new LancamentoContabilDTO.Linha { Conta = "Estoque de rações", IdCentroDeCusto = 20, Credito = 462.50m }
            });
            BaseDeDados.Salva();
            BaseDeDados.Carrega();

            var lancamento = ContabilidadeGerencial.ConsultaLancamentoContabilPorOrigem(Login.SessionId, origem, 7);

            Assert.NotNull(lancamento);
            Assert.Equal(new DateTime(2026, 3, 10), lancamento.Data);
            Assert.Equal(462.50m, lancamento.Valor);
            Assert.Equal("Pecuária de corte", lancamento.Linhas[0].NomeDoCentroDeCusto);
            Assert.Null(ContabilidadeGerencial.ConsultaLancamentoContabilPorOrigem(Login.SessionId, "Pesagem/vacinação", 7));

            Contabilidade.Estorna(origem, 7);

            Assert.Null(ContabilidadeGerencial.ConsultaLancamentoContabilPorOrigem(Login.SessionId, origem, 7));
        }
    }
}
