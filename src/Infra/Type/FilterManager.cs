using System.Collections.Generic;
using System.Linq;

namespace Infra.Type
{
    /// <summary>Os filtros por coluna de uma lista: guarda os dados originais e dá os que passam nos filtros.</summary>
    public class FilterManager<T>
    {
        private readonly Dictionary<string, HashSet<string>> filtros = new Dictionary<string, HashSet<string>>();
        private List<T> dadosOriginais = new List<T>();

        public IEnumerable<T> FilteredData { get; private set; } = Enumerable.Empty<T>();

        public void ReplaceOriginalData(List<T> dados)
        {
            dadosOriginais = dados;
        }

        public void ApplyFilters()
        {
            FilteredData = dadosOriginais.Where(passaNosFiltros).ToList();
        }

        public bool IsFiltered(string nomeDaPropriedade) => filtros.ContainsKey(nomeDaPropriedade);

        private bool passaNosFiltros(T item)
        {
            return filtros.All(f => f.Value.Contains(valor(item, f.Key)));
        }

        private static string valor(T item, string nomeDaPropriedade)
        {
            return System.Convert.ToString(typeof(T).GetProperty(nomeDaPropriedade)?.GetValue(item));
        }
    }
}
