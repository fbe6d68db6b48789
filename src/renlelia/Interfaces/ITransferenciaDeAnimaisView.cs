/*
 * Animal transfer view contract: pick animals and get back their ids, show an animal's movements,
 * and edit a batch of animals.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using GRBase.generico;

namespace RenleLia.Interfaces
{
    public interface ITransferenciaDeAnimaisView : IView
    {
        List<int> SelecionaAnimais(AnimaisDTO animais, List<int> idsSelecionados);
        void ApresentaMovimentoPorAnimal(int idAnimal);
        bool EditaLoteDeAnimais(LoteDeAnimaisDTO lote);
    }
}
