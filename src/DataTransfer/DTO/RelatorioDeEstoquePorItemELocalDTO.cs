using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>O estoque de cada item em cada local de armazenagem numa data (só os itens com estoque).</summary>
    public class RelatorioDeEstoquePorItemELocalDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public int IdItemDeEstoque { get; set; }
            public string NomeDoItemDeEstoque { get; set; }
            public int IdLocalDeArmazenagem { get; set; }
            public string NomeDoLocalDeArmazenagem { get; set; }
        }
    }
}
