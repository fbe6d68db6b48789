/*
 * Caches the stock items. ItensAtivos builds a new filtered list on every read.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class ItemDeEstoqueCache : CacheBase<ItemDeEstoqueDTO>
    {
        public ItemDeEstoqueCache() : base("EstoquesAPI/ItensDeEstoque")
        {
        }

        public List<ItemDeEstoqueDTO> ItensAtivos => Itens.Where(i => i.Ativo).ToList();
    }
}
