using System.Linq;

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

        /// <summary>O tipo de id informado; null para um tipo que este módulo não distingue (os insumos, por exemplo).</summary>
        public static TipoDeEstoqueVO Tipo(int id)
        {
            return new[] { Produto, Racao }.FirstOrDefault(t => t.Id == id);
        }
    }
}
