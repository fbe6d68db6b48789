using System.Linq;

namespace Constants.VO
{
    public class TipoDeEstoqueVO
    {
        public static readonly TipoDeEstoqueVO Produto = new TipoDeEstoqueVO(1);
        public static readonly TipoDeEstoqueVO Racao = new TipoDeEstoqueVO(2);

        public int Id { get; }

        private TipoDeEstoqueVO(int id)
        {
            Id = id;
        }

        /// <summary>O tipo de id informado; null para um tipo que este módulo não distingue (os insumos, por exemplo).</summary>
        public static TipoDeEstoqueVO Tipo(int id)
        {
            return new[] { Produto, Racao }.FirstOrDefault(t => t.Id == id);
        }
    }
}
