/*
 * Carries the feed consumption list and fills in each item's livestock-place name from the local
 * cache, because the server sends only the id. Each item counts animals in seven categories and
 * the kilograms consumed by each category. Both totals are computed sums over those seven fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Facilities.Caches;

namespace DataTransfer.DTO
{
    /// <summary>A lista dos consumos de rações; o servidor manda os locais de pecuária só pelo id.</summary>
    public class ConsumosDeRacoesDaPecuariaDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        /// <summary>Preenche o nome do local de pecuária de cada consumo.</summary>
        public void Denormaliza()
        {
            // ToDictionary throws on duplicate place ids in the cache. A place that is absent from
            // the cache gets a null name.
            var locais = CacheLocal.LocaisDePecuaria.ToDictionary(l => l.Id, l => l.Nome);
            foreach (var item in Itens)
                item.NomeDoLocalDePecuaria = locais.TryGetValue(item.IdLocalDePecuaria, out var nome) ? nome : null;
        }

        /// <summary>Um consumo: os animais por categoria e o total consumido (kg) por categoria.</summary>
        public class Item
        {
            public int Id { get; set; }
            public DateTime? DataDeReferencia { get; set; }
            public int IdLocalDePecuaria { get; set; }
            public string NomeDoLocalDePecuaria { get; set; }
            /// <summary>
            /// Null when the consumption is not tied to a lot.
            /// </summary>
            public int? IdLote { get; set; }
            public string NumeroDoLote { get; set; }
            public int NumeroDeBezerros { get; set; }
            public int NumeroDeBezerras { get; set; }
            public int NumeroDeNovilhos { get; set; }
            public int NumeroDeNovilhas { get; set; }
            public int NumeroDeBois { get; set; }
            public int NumeroDeVacas { get; set; }
            public int NumeroDeTouros { get; set; }
            public int ConsumoTotalBezerros { get; set; }
            public int ConsumoTotalBezerras { get; set; }
            public int ConsumoTotalNovilhos { get; set; }
            public int ConsumoTotalNovilhas { get; set; }
            public int ConsumoTotalBois { get; set; }
            public int ConsumoTotalVacas { get; set; }
            public int ConsumoTotalTouros { get; set; }

            /// <summary>
            /// Recomputed on every read, so it always matches the seven counts. For example, 10
            /// bezerros plus 5 vacas gives 15.
            /// </summary>
            public int NumeroTotalDeAnimais => NumeroDeBezerros + NumeroDeBezerras + NumeroDeNovilhos + NumeroDeNovilhas
                                               + NumeroDeBois + NumeroDeVacas + NumeroDeTouros;

            /// <summary>
            /// Sums the seven per-category kilograms as an int. For example, 300 for bois plus 120
            /// for vacas gives 420.
            /// </summary>
            public int ConsumoTotal => ConsumoTotalBezerros + ConsumoTotalBezerras + ConsumoTotalNovilhos + ConsumoTotalNovilhas
                                       + ConsumoTotalBois + ConsumoTotalVacas + ConsumoTotalTouros;
        }
    }
}
