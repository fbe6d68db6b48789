/*
 * Carries the stock animals sent by the server and fills in each animal's breed name from the
 * locally cached breed list, because only IdRaca arrives.
 */
using System.Collections.Generic;
using System.Linq;
using Facilities.Caches;

namespace DataTransfer.DTO
{
    /// <summary>Os animais em estoque; o servidor manda as raças só pelo id.</summary>
    public class AnimaisDTO
    {
        public List<Animal> Animais { get; set; } = new List<Animal>();

        /// <summary>Preenche o nome da raça de cada animal.</summary>
        public void Denormaliza()
        {
            // The dictionary gives constant-time lookups, but ToDictionary throws if the cache
            // holds two breeds with the same Id.
            var racas = CacheLocal.RacasAnimais.ToDictionary(r => r.Id, r => r.Nome);
            // A breed that is missing from the cache sets NomeDaRaca to null and overwrites any
            // earlier value.
            foreach (var animal in Animais)
                animal.NomeDaRaca = racas.TryGetValue(animal.IdRaca, out var nome) ? nome : null;
        }

        public class Animal
        {
            public int Id { get; set; }
            public string Codigo { get; set; }
            public string Codigo2 { get; set; }
            public string Codigo3 { get; set; }
            public int IdRaca { get; set; }
            public string NomeDaRaca { get; set; }
            public string NomeDaCategoria { get; set; }
            public string Procedencia { get; set; }
            public decimal Peso { get; set; }
            public decimal Valor { get; set; }
        }
    }
}
