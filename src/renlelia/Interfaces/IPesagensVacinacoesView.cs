/*
 * Weighing/vaccination list view contract: edit one record, given an isModoConsulta flag; pick
 * several items and get back their ids; edit a period; show a record's transaction history and an
 * accounting entry.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using Domain.selectable;
using GRBase.generico;

namespace RenleLia.Interfaces
{
    public interface IPesagensVacinacoesView : IView
    {
        bool EditaPesagemVacinacao(PesagemVacinacaoDTO pesagemVacinacao, bool isModoConsulta);
        List<int> SelecionaMultiplosItens(string titulo, ExtendedSelectableList itens, List<int> idsSelecionados, bool isVazioSignificaTodos);
        bool EditaPeriodo(BasicPeriodoDTO periodo);
        void ApresentaHistoricoDeTransacoes(string tabela, int id, string origem);
        void ApresentaLancamentoContabil(LancamentoContabilDTO lancamento);
    }
}
