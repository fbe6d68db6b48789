using System;
using System.Collections.Generic;
using System.Linq;
using Domain.selectable;

namespace Infra.Type
{
    /// <summary>
    /// Os filtros por coluna de uma lista (auto-filtro): guarda os dados originais, os valores de cada coluna que o
    /// usuário pode marcar e dá os itens cujos valores não foram desmarcados.
    /// </summary>
    public class FilterManager<T>
    {
        private readonly Dictionary<string, SelectableList> opcoes = new Dictionary<string, SelectableList>();
        private List<T> dadosOriginais = new List<T>();

        public IEnumerable<T> FilteredData { get; private set; } = Enumerable.Empty<T>();

        /// <summary>Troca os dados (recarregados) e reaplica a eles os filtros.</summary>
        public void ReplaceOriginalData(List<T> dados)
        {
            dadosOriginais = dados;
            ApplyFilters();
        }

        public void ApplyFilters()
        {
            FilteredData = dadosOriginais.Where(passaNosFiltros).ToList();
        }

        public bool IsFiltered(string nomeDaPropriedade) =>
            nomeDaPropriedade != null && opcoes.TryGetValue(nomeDaPropriedade, out var lista) && lista.Any(o => !o.IsSelecionado);

        /// <summary>
        /// Os valores distintos da propriedade nos dados originais, ordenados; cada um marcado como estava (um valor
        /// novo, marcado). A lista devolvida é a que o filtro usa: o que nela se desmarcar sai em ApplyFilters.
        /// </summary>
        public SelectableList GetOptions(string nomeDaPropriedade)
        {
            var propriedade = typeof(T).GetProperty(nomeDaPropriedade) ?? throw new ArgumentException($"Coluna {nomeDaPropriedade} não encontrada!");
            var desmarcados = opcoes.TryGetValue(nomeDaPropriedade, out var anterior)
                ? new HashSet<string>(anterior.Where(o => !o.IsSelecionado).Select(o => o.Valor))
                : new HashSet<string>();
            var valores = dadosOriginais.Select(i => propriedade.GetValue(i)).Distinct().OrderBy(v => v, Comparer<object>.Default).Select(texto).Distinct();
            var lista = anterior ?? new SelectableList();
            lista.Clear();
            lista.AddRange(valores.Select(v => new SelectableList.Item { Valor = v, IsSelecionado = !desmarcados.Contains(v) }));
            opcoes[nomeDaPropriedade] = lista;
            return lista;
        }

        private bool passaNosFiltros(T item)
        {
            return opcoes.All(o => !o.Value.Any(v => !v.IsSelecionado && v.Valor == valor(item, o.Key)));
        }

        private static string valor(T item, string nomeDaPropriedade)
        {
            return texto(typeof(T).GetProperty(nomeDaPropriedade)?.GetValue(item));
        }

        private static string texto(object valor)
        {
            return valor is DateTime data && data == data.Date ? data.ToString("dd/MM/yyyy") : Convert.ToString(valor) ?? string.Empty;
        }
    }
}
