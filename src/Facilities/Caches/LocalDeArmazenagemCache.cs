using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class LocalDeArmazenagemCache : CacheBase<LocalDeArmazenagemDTO>
    {
        public LocalDeArmazenagemCache() : base("EstoquesAPI/LocaisDeArmazenagem")
        {
        }

        /// <summary>Os locais ativos a que o usuário tem acesso (o login atual tem acesso a todos).</summary>
        public List<LocalDeArmazenagemDTO> LocaisPermitidos => Itens.Where(l => l.Ativo).ToList();
    }
}
