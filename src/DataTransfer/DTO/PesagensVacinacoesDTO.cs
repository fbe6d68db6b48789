/*
 * Holds the list of weighings/vaccinations as the server sends it, where each location arrives
 * only as an id. Denormaliza then fills the two name fields from the livestock-location cache and
 * from the permitted storage-location cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Facilities.Caches;

namespace DataTransfer.DTO
{
    /// <summary>A lista de pesagens/vacinações; o servidor manda os locais só pelo id.</summary>
    public class PesagensVacinacoesDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        /// <summary>Preenche os nomes dos locais de pecuária e de armazenagem.</summary>
        public void Denormaliza()
        {
            // Both lookups are built once per call, so each item costs one dictionary lookup
            // instead of a scan of a cache list. ToDictionary throws if a cache holds a repeated
            // id.
            var locaisDePecuaria = CacheLocal.LocaisDePecuaria.ToDictionary(l => l.Id, l => l.Nome);
            var locaisDeArmazenagem = Cache.LocalDeArmazenagemCache.LocaisPermitidos.ToDictionary(l => l.Id, l => l.Nome);
            foreach (var item in Itens)
            {
                // An id missing from the cache leaves the name null instead of failing. For
                // example, a storage location that is not active is missing, since only active
                // ones are permitted.
                item.NomeDoLocalDePecuaria = locaisDePecuaria.TryGetValue(item.IdLocalDePecuaria, out var local) ? local : null;
                item.NomeDoLocalDeArmazenagem = locaisDeArmazenagem.TryGetValue(item.IdLocalDeArmazenagem, out var deposito) ? deposito : null;
            }
        }

        public class Item
        {
            public int Id { get; set; }
            public DateTime DataRealizacao { get; set; }
            public int IdLocalDePecuaria { get; set; }
            public string NomeDoLocalDePecuaria { get; set; }
            public int IdLocalDeArmazenagem { get; set; }
            public string NomeDoLocalDeArmazenagem { get; set; }
        }
    }
}
