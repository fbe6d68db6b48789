// Stand-in for the ERP server's management accounting service (stubs/): reads the entries of the
// server stand-in's ledger (Servidor.Contabilidade); every value crosses as JSON.
using DataTransfer.DTO;
using Servidor;

namespace WebserviceClients.Services
{
    public static class ContabilidadeGerencial
    {
        /// <summary>O lançamento feito pelo registro da origem, ou null quando não há.</summary>
        public static LancamentoContabilDTO ConsultaLancamentoContabilPorOrigem(string sessionId, string origem, int id)
        {
            return BaseDeDados.Transporta<LancamentoContabilDTO>(Contabilidade.Consulta(origem, id));
        }
    }
}
