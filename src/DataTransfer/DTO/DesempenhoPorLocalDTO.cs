using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace DataTransfer.DTO
{
    /// <summary>
    /// As estadias de cada animal nos locais de pecuária num período. Vem normalizado (os animais e os locais uma
    /// vez, os itens e as estadias pelos ids); Denormaliza põe em cada item o seu animal e em cada estadia o nome do local.
    /// </summary>
    public class DesempenhoPorLocalDTO
    {
        public List<AnimalDTO> Animais { get; set; } = new List<AnimalDTO>();
        public Dictionary<int, string> NomesDosLocais { get; set; } = new Dictionary<int, string>();
        public List<Item> Itens { get; set; } = new List<Item>();

        public void Denormaliza()
        {
            var animais = Animais.ToDictionary(a => a.Id);
            foreach (var item in Itens)
            {
                item.Animal = animais.TryGetValue(item.IdAnimal, out var animal) ? animal : new AnimalDTO { Id = item.IdAnimal };
                foreach (var estadia in item.Estadias)
                    estadia.NomeDoLocal = NomesDosLocais.TryGetValue(estadia.IdLocal, out var nome) ? nome : null;
            }
        }

        public class Item
        {
            public int IdAnimal { get; set; }
            [JsonIgnore]
            public AnimalDTO Animal { get; set; }
            public List<Estadia> Estadias { get; set; } = new List<Estadia>();
        }

        /// <summary>Uma estadia num local: a entrada e, quando o animal já saiu, a saída (datas e pesos).</summary>
        public class Estadia
        {
            public int IdLocal { get; set; }
            [JsonIgnore]
            public string NomeDoLocal { get; set; }
            public DateTime DataDaEntrada { get; set; }
            public decimal PesoDeEntrada { get; set; }
            public DateTime? DataDaSaida { get; set; }
            public decimal? PesoDeSaida { get; set; }
        }
    }
}
