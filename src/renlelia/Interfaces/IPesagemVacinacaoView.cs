using System.Collections.Generic;
using DataTransfer.DTO;
using GRBase.generico;

namespace RenleLia.Interfaces
{
    public interface IPesagemVacinacaoView : IView
    {
        List<InsumosDoEstoqueDTO.Item> SelecionaInsumos(List<int> idsSelecionados);
        List<int> SelecionaAnimais(AnimaisDTO animais, List<int> idsSelecionados);
        /// <summary>Refaz as colunas da grade: as fixas e uma de quantidade por insumo.</summary>
        void CriaColunas();
    }
}
