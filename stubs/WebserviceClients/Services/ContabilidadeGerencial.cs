// Substituto do serviço de contabilidade gerencial do servidor do ERP (stubs/): lê os lançamentos do razão do
// substituto do servidor (Servidor.Contabilidade); cada valor passa como JSON.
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
