using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Servidor;
using WebserviceClients.Rest;
using Xunit;

namespace RenleLia.Tests
{
    public class HistoricoDeTransacoesTests : BaseDeTeste
    {
        [Fact]
        public void ConsultaTrazSoAsTransacoesDoRegistroEmOrdem()
        {
            HistoricoDeTransacoes.Registra("MOVIMENTAÇÃO DE REBANHO", 1, "Inclusão", "Movimento 1 incluído");
            HistoricoDeTransacoes.Registra("MOVIMENTAÇÃO DE REBANHO", 2, "Inclusão", "Movimento 2 incluído");
            HistoricoDeTransacoes.Registra("Consumo de rações da pecuária", 1, "Inclusão", "Consumo 1 incluído");
            HistoricoDeTransacoes.Registra("MOVIMENTAÇÃO DE REBANHO", 1, "Alteração", "Movimento 1 alterado");
            BaseDeDados.Salva();
            BaseDeDados.Carrega();

            var transacoes = RestClient.Get<List<HistoricoDeTransacaoDTO>>("HistoricoAPI/Consulta", "MOVIMENTAÇÃO DE REBANHO", 1);

            Assert.Equal(new[] { "Movimento 1 incluído", "Movimento 1 alterado" }, transacoes.Select(t => t.Descricao));
            Assert.Equal(new[] { "Inclusão", "Alteração" }, transacoes.Select(t => t.Operacao));
            Assert.All(transacoes, t => Assert.Equal(Facilities.classes.Login.Usuario, t.Usuario));
        }
    }
}
