using System;

namespace DataTransfer.DTO
{
    /// <summary>Uma transação (inclusão, alteração, exclusão...) registrada sobre um registro de uma tabela.</summary>
    public class HistoricoDeTransacaoDTO
    {
        public string Tabela { get; set; }
        public int IdDoRegistro { get; set; }
        public DateTime DataHora { get; set; }
        public string Usuario { get; set; }
        public string Operacao { get; set; }
        public string Descricao { get; set; }
    }
}
