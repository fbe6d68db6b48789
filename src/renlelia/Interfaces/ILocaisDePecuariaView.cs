/*
 * Livestock location list view contract: edit one location, given an isModoConsulta flag.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace RenleLia.Interfaces
{
    public interface ILocaisDePecuariaView : IView
    {
        bool EditaLocal(LocalDePecuariaDTO local, bool isModoConsulta);
    }
}
