/*
 * Filters a lot lookup by livestock place id and lot number.
 */
namespace DataTransfer.DTO
{
    public class FiltroDeConsultaDeLoteDeAnimaisDTO
    {
        public int IdLocal { get; set; }
        public string NumeroDoLote { get; set; }
    }
}
