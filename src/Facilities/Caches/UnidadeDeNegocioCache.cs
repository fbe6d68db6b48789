using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class UnidadeDeNegocioCache : CacheBase<UnidadeDeNegocioDTO>
    {
        public UnidadeDeNegocioCache() : base("CadastrosAPI/UnidadesDeNegocio")
        {
        }

        /// <summary>As unidades ativas que pertencem a outra unidade, onde os lançamentos são feitos.</summary>
        public List<UnidadeDeNegocioDTO> UnidadesFilhasAtivas => Itens.Where(u => u.Ativo && u.IdUnidadeMae != null).ToList();
    }
}
