/*
 * Per-animal performance view contract: choose auto-filter options, then show an animal's
 * movements or costs.
 */
using Domain.selectable;
using GRBase.generico;

namespace RenleLia.Interfaces
{
    public interface IDesempenhoPorAnimalView : IView
    {
        bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes);
        void ApresentaMovimentoDeAnimal(int idAnimal);
        void ApresentaCustosDeAnimal(int idAnimal);
    }
}
