/*
 * Feed consumption view contract, adding no members to IView.
 */
using GRBase.generico;

namespace RenleLia.Interfaces
{
    public interface IConsumoDeRacoesDaPecuariaView : IView
    {
    }
}
