/*
 * Fetches the log entries for one table and id from the REST service and lists them by DataHora,
 * oldest first. GenericForm reads PossuiTransacoes and shows the form only when it is true.
 */
using DataTransfer.DTO;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Rest;

namespace GRBase.generico
{
    /// <summary>Consulta do log: as transações registradas sobre um registro, da mais antiga para a mais recente.</summary>
    public partial class FHistoricoDeTransacoes : GenericFormModal
    {
        #region construtores
        public FHistoricoDeTransacoes(string tabela, int id)
        {
            InitializeComponent();
            var transacoes = RestClient.Get<List<HistoricoDeTransacaoDTO>>("HistoricoAPI/Consulta", tabela, id);
            lbRegistro.Text = $"{tabela} - registro {id}";
            grid.DataSource = transacoes.OrderBy(t => t.DataHora).ToList();
            // Taken from the unsorted list, which has the same entries as the sorted grid.
            PossuiTransacoes = transacoes.Any();
        }
        #endregion

        #region propriedades
        public bool PossuiTransacoes { get; }
        #endregion
    }
}
