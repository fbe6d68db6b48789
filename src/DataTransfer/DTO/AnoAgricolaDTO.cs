/*
 * Crop-year record: id, description and an active flag.
 */
namespace DataTransfer.DTO
{
    public class AnoAgricolaDTO
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
        public bool Ativo { get; set; }
    }
}
