namespace DataTransfer.DTO
{
    /// <summary>A resposta do servidor ao salvar um registro: o id e a versão (timestamp) gravados.</summary>
    public class IdentificadorDTO
    {
        public int Id { get; set; }
        public byte[] TimeStamp { get; set; }
    }
}
