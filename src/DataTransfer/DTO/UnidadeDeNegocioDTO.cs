/*
 * A business unit. IdUnidadeMae links a unit to the unit it belongs to; the business-unit cache
 * treats null as a unit with no parent.
 */
namespace DataTransfer.DTO
{
    public class UnidadeDeNegocioDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int? IdUnidadeMae { get; set; }
        public int IdCentroDeCusto { get; set; }
        public bool Ativo { get; set; }
    }
}
