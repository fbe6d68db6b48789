namespace DataTransfer.DTO
{
    /// <summary>Uma nota fiscal (de fornecedor ou de saída) ligada a um movimento de rebanho.</summary>
    public class NotaFiscalDTO
    {
        public string NumeroDaNota { get; set; }
        public string NomeDoClienteFornecedor { get; set; }
    }
}
