using DataTransfer.DTO;

namespace GRBase.generico
{
    /// <summary>Consulta de um lançamento contábil: data, origem e histórico, as linhas (conta, centro de custo, débito, crédito) e o total.</summary>
    public partial class FLancamentoContabil : GenericFormModal
    {
        public FLancamentoContabil(LancamentoContabilDTO lancamento)
        {
            InitializeComponent();
            lbData.Text = lancamento.Data.ToString("dd/MM/yyyy");
            lbOrigem.Text = $"{lancamento.Origem} {lancamento.IdDaOrigem}";
            lbHistorico.Text = lancamento.Historico;
            grid.DataSource = lancamento.Linhas;
            lbTotal.Text = lancamento.Valor.ToString("N2");
        }
    }
}
