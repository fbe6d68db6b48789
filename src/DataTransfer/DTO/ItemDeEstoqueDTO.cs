/*
 * Describes a stock item, with its type resolved from IdTipo.
 */
using Constants.VO;
using Newtonsoft.Json;

namespace DataTransfer.DTO
{
    public class ItemDeEstoqueDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int IdTipo { get; set; }
        public int IdUnidadeDeMedida { get; set; }
        public decimal CustoUnitario { get; set; }
        public bool Ativo { get; set; }

        /// <summary>
        /// Kept out of JSON and derived on each read. It is null for any IdTipo other than 1 or 2.
        /// </summary>
        [JsonIgnore]
        public TipoDeEstoqueVO Tipo => TipoDeEstoqueVO.Tipo(IdTipo);
    }
}
