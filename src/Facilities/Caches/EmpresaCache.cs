/*
 * Caches the companies read from CadastrosAPI/Empresas and offers all of them, only the active
 * ones, or one by id.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class EmpresaCache : CacheBase<EmpresaDTO>
    {
        public EmpresaCache() : base("CadastrosAPI/Empresas")
        {
        }

        public List<EmpresaDTO> Empresas => Itens;

        public List<EmpresaDTO> EmpresasAtivas => Itens.Where(e => e.Ativo).ToList();

        /// <summary>
        /// Returns null for an unknown id; the movements normalizer relies on that with ?.
        /// </summary>
        public EmpresaDTO Consulta(int id) => Itens.FirstOrDefault(e => e.Id == id);
    }
}
