/*
 * Animal view contract: shows one animal's movements, by id.
 */
using GRBase.generico;

namespace RenleLia.Interfaces
{
    public interface IAnimalView : IView
    {
        void ApresentaMovimentosDoAnimal(int idAnimal);
    }
}
