namespace Constants.VO
{
    public class TipoDeEstoqueVO
    {
        public static readonly TipoDeEstoqueVO Produto = new TipoDeEstoqueVO(1, "Produto");
        public static readonly TipoDeEstoqueVO Racao = new TipoDeEstoqueVO(2, "Ração");

        public int Id { get; }
        public string Nome { get; }

        private TipoDeEstoqueVO(int id, string nome)
        {
            Id = id;
            Nome = nome;
        }
    }
}
