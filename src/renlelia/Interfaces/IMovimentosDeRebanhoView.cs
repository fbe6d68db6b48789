/*
 * Herd movement list view contract: edit a movement or a transfer, given an isModoConsulta flag,
 * and show a record's transaction history.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace RenleLia.Interfaces
{
    public interface IMovimentosDeRebanhoView : IView
    {
        bool EditaMovimento(MovimentoDeRebanhoDTO movimento, bool isModoConsulta);
        bool EditaTransferencia(TransferenciaDeAnimaisDTO transferencia, bool isModoConsulta);
        void ApresentaHistoricoDeTransacoes(string tabela, int id, string origem);
    }
}
