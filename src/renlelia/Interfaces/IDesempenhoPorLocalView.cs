/*
 * Per-location performance view contract: choose auto-filter options, edit the period, and show an
 * animal's movements or costs by id.
 */
using DataTransfer.DTO;
using Domain.selectable;
using GRBase.generico;

namespace RenleLia.Interfaces
{
    public interface IDesempenhoPorLocalView : IView
    {
        bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes);
        bool EditaPeriodo(BasicPeriodoDTO periodo);
        void ApresentaMovimentoDeAnimal(int idAnimal);
        void ApresentaCustosDeAnimal(int idAnimal);
    }
}
