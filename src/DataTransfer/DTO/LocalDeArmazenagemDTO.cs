namespace DataTransfer.DTO
{
    /// <summary>Um local de armazenagem do estoque (depósito, farmácia...), cadastrado no módulo de estoques.</summary>
    public class LocalDeArmazenagemDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public bool Ativo { get; set; }
        public bool ArmazenaRacoes { get; set; }
        public int? IdUnidadeDeNegocio { get; set; }
    }
}
