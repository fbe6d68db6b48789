/*
 * Animal breed list view contract: edit one breed, given an isModoConsulta flag.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace RenleLia.Interfaces
{
    public interface IRacasAnimaisView : IView
    {
        bool EditaRaca(RacaAnimalDTO raca, bool isModoConsulta);
    }
}
