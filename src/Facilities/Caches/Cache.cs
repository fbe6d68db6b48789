/*
 * Holds one process-wide instance of each shared cache, created when the class is first used.
 * Atualiza clears only the caches the caller passes in.
 */
using System.Collections.Generic;

namespace Facilities.Caches
{
    /// <summary>Os caches das listas dos outros módulos do ERP.</summary>
    public static class Cache
    {
        public static EmpresaCache EmpresaCache { get; } = new EmpresaCache();
        public static ItemDeEstoqueCache ItemDeEstoqueCache { get; } = new ItemDeEstoqueCache();
        public static LocalDeArmazenagemCache LocalDeArmazenagemCache { get; } = new LocalDeArmazenagemCache();
        public static UnidadeDeNegocioCache UnidadeDeNegocioCache { get; } = new UnidadeDeNegocioCache();
        public static UnidadeDeMedidaCache UnidadeDeMedidaCache { get; } = new UnidadeDeMedidaCache();
        public static AnoAgricolaCache AnoAgricolaCache { get; } = new AnoAgricolaCache();
        public static ParametroDeSistemaCache ParametroDeSistemaCache { get; } = new ParametroDeSistemaCache();

        /// <summary>
        /// Each cache's own Atualiza decides what is dropped. The shown caches only discard their
        /// data, so reloading waits for the next read and nothing is fetched here.
        /// </summary>
        public static void Atualiza(List<CacheBase> caches)
        {
            foreach (var cache in caches)
                cache.Atualiza();
        }
    }
}
