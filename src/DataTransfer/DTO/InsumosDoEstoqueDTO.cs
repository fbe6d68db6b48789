namespace DataTransfer.DTO
{
    /// <summary>Os itens de estoque que são insumos (vacinas, medicamentos), com a abreviatura da unidade.</summary>
    public class InsumosDoEstoqueDTO
    {
        public class Item
        {
            public int IdItemDeEstoque { get; set; }
            public string Nome { get; set; }
            public string AbreviaturaUnidade { get; set; }
        }
    }
}
