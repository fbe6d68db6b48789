/*
 * Herd movement editor view contract: edit an animal or a batch, pick animals and get back their
 * ids, show an animal's movements, edit observation text between two lengths, and set column
 * visibility.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using GRBase.generico;

namespace RenleLia.Interfaces
{
    public interface IMovimentoDeRebanhoView : IView
    {
        bool EditaAnimal(AnimalDTO animal, bool isModoConsulta);
        List<int> SelecionaAnimais(AnimaisDTO animais, List<int> idsSelecionados);
        bool EditaLoteDeAnimais(LoteDeAnimaisDTO lote);
        void ApresentaMovimentoPorAnimal(int idAnimal);
        string EditaObservacoes(string titulo, string texto, int tamanhoMinimo, int tamanhoMaximo, bool isModoConsulta);
        void AtribuiVisibilidadeDasColunas();
    }
}
