/*
 * Feed consumption list view contract: edit one consumption, optionally read-only, and a period;
 * pick several items and get back their ids; show a record's transaction history and an accounting
 * entry.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using Domain.selectable;
using GRBase.generico;

namespace RenleLia.Interfaces
{
    public interface IConsumosDeRacoesDaPecuariaView : IView
    {
        bool EditaConsumo(ConsumoDeRacoesDaPecuariaDTO consumo, bool isSomenteLeitura = false);
        bool EditaPeriodo(BasicPeriodoDTO periodo);
        List<int> SelecionaMultiplosItens(string titulo, ExtendedSelectableList itens, List<int> idsSelecionados, bool isVazioSignificaTodos = false);
        void ApresentaHistoricoDeTransacoes(string tabela, int id, string origem);
        void ApresentaLancamentoContabil(LancamentoContabilDTO lancamento);
    }
}
