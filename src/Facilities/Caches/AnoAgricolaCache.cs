/*
 * Caches crop years fetched on first access and after Atualiza; AnosAgricolasAtivos builds a
 * filtered copy each call.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class AnoAgricolaCache : CacheBase<AnoAgricolaDTO>
    {
        public AnoAgricolaCache() : base("CadastrosAPI/AnosAgricolas")
        {
        }

        public List<AnoAgricolaDTO> AnosAgricolasAtivos => Itens.Where(a => a.Ativo).ToList();
    }
}
