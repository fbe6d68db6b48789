/*
 * Holds a lot of animals, its place, and the TimeStamp version bytes returned by the server.
 */
namespace DataTransfer.DTO
{
    public class LoteDeAnimaisDTO
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public string NomeDoLocal { get; set; }
        public string Numero { get; set; }
        public byte[] TimeStamp { get; set; }
    }
}
