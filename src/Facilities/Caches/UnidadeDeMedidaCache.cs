/*
 * Caches the units of measure. UnidadesBasicas keeps those marked IsBasica, and Consulta returns
 * the unit with that id, or null.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class UnidadeDeMedidaCache : CacheBase<UnidadeDeMedidaDTO>
    {
        public UnidadeDeMedidaCache() : base("CadastrosAPI/UnidadesDeMedida")
        {
        }

        public List<UnidadeDeMedidaDTO> UnidadesBasicas => Itens.Where(u => u.IsBasica).ToList();

        public UnidadeDeMedidaDTO Consulta(int id) => Itens.FirstOrDefault(u => u.Id == id);
    }
}
