using System.Collections.Generic;
using System.Linq;

namespace Domain.selectable
{
    /// <summary>Os itens que o usuário pode marcar numa seleção múltipla (filtros das telas).</summary>
    public class ExtendedSelectableList : List<ExtendedSelectableList.Item>
    {
        public class Item
        {
            public int Id { get; set; }
            public string Nome { get; set; }
            public bool IsSelecionado { get; set; }

            public override string ToString() => Nome;
        }

        public List<int> IdsSelecionados => this.Where(i => i.IsSelecionado).Select(i => i.Id).ToList();
    }

    public class ExtendedSelectableListFactory
    {
        /// <summary>Os itens da lista (pelas propriedades Id e Nome de cada um), marcados os de id selecionado.</summary>
        public ExtendedSelectableList Create<T>(IEnumerable<T> itens, IEnumerable<int> idsSelecionados)
        {
            var id = typeof(T).GetProperty("Id");
            var nome = typeof(T).GetProperty("Nome");
            var selecionados = new HashSet<int>(idsSelecionados ?? Enumerable.Empty<int>());
            var lista = new ExtendedSelectableList();
            foreach (var item in itens)
            {
                var idDoItem = (int)id.GetValue(item);
                lista.Add(new ExtendedSelectableList.Item
                {
                    Id = idDoItem,
                    Nome = (string)nome.GetValue(item),
                    IsSelecionado = selecionados.Contains(idDoItem)
                });
            }
            return lista;
        }
    }
}
