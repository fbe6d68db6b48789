using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;

namespace Domain.normalizer
{
    /// <summary>Completa os movimentos que o servidor manda só com ids: nomes dos locais e das empresas, e os saldos.</summary>
    public static class MovimentosDeRebanhoNormalizer
    {
        public static void Denormalize(MovimentosDeRebanhoDTO movimentos)
        {
            var locais = CacheLocal.LocaisDePecuaria.ToDictionary(l => l.Id, l => l.Nome);
            foreach (var movimento in movimentos.Movimentos)
            {
                movimento.NomeDoLocal = locais.TryGetValue(movimento.IdLocal, out var nome) ? nome : null;
                movimento.NomeDaEmpresaGTA = movimento.IdEmpresaGTA == null
                    ? null
                    : Cache.EmpresaCache.Consulta(movimento.IdEmpresaGTA.Value)?.RazaoSocial;
            }
            movimentos.CalculaSaldos();
        }
    }
}
