// Substituto da contabilidade gerencial do servidor do ERP (stubs/): os lançamentos que os documentos deste
// módulo (consumos de rações, pesagens/vacinações) fazem por Registra e desfazem por Estorna,
// lidos por WebserviceClients.Services.ContabilidadeGerencial.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Servidor
{
    public partial class Dados
    {
        public List<LancamentoContabilDTO> LancamentosContabeis { get; set; } = new();
    }

    public static class Contabilidade
    {
        /// <summary>
        /// Lança o documento da origem, no lugar do lançamento que ela já tinha; débitos e créditos devem
        /// fechar. Quem chama salva os dados.
        /// </summary>
        public static void Registra(string origem, int idDaOrigem, DateTime data, string historico, List<LancamentoContabilDTO.Linha> linhas)
        {
            if (linhas == null || !linhas.Any())
                throw new Exception("Lançamento contábil sem linhas!");
            if (linhas.Sum(l => l.Debito) != linhas.Sum(l => l.Credito))
                throw new Exception("O lançamento contábil não fecha: débitos e créditos diferem!");

            Estorna(origem, idDaOrigem);
            var lancamentos = BaseDeDados.Dados.LancamentosContabeis;
            var lancamento = new LancamentoContabilDTO
            {
                Id = BaseDeDados.NovoId(lancamentos, l => l.Id),
                Data = data.Date,
                Origem = origem,
                IdDaOrigem = idDaOrigem,
                Historico = historico,
                Linhas = BaseDeDados.Transporta<List<LancamentoContabilDTO.Linha>>(linhas)
            };
            foreach (var linha in lancamento.Linhas.Where(l => l.IdCentroDeCusto != null))
                linha.NomeDoCentroDeCusto = BaseDeDados.Dados.CentrosDeCustos.FirstOrDefault(c => c.Id == linha.IdCentroDeCusto)?.Nome;
            lancamentos.Add(lancamento);
        }

        /// <summary>Desfaz o lançamento da origem (ao alterar ou excluir o documento); quem chama salva os dados.</summary>
        public static void Estorna(string origem, int idDaOrigem)
        {
            BaseDeDados.Dados.LancamentosContabeis.RemoveAll(l => l.Origem == origem && l.IdDaOrigem == idDaOrigem);
        }

        public static LancamentoContabilDTO Consulta(string origem, int idDaOrigem)
        {
            return BaseDeDados.Dados.LancamentosContabeis.FirstOrDefault(l => l.Origem == origem && l.IdDaOrigem == idDaOrigem);
        }
    }
}
