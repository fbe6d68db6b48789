// Substituto do serviço de pecuária do servidor do ERP (stubs/): as pesagens/vacinações e os insumos que elas usam,
// respondidos pelo código do substituto do servidor (stubs/Servidor/Pesagens.cs); cada valor passa como JSON.
using System.Collections.Generic;
using DataTransfer.DTO;
using Servidor;

namespace WebserviceClients.Services
{
    public static partial class PecuariaService
    {
        public static PesagensVacinacoesDTO ListaPesagensVacinacoes(string sessionId, FiltroDePesagensVacinacoesDTO filtro)
        {
            return BaseDeDados.Transporta<PesagensVacinacoesDTO>(Pesagens.Lista(BaseDeDados.Transporta<FiltroDePesagensVacinacoesDTO>(filtro)));
        }

        public static PesagemVacinacaoDTO ConsultaPesagemVacinacao(string sessionId, int id)
        {
            return BaseDeDados.Transporta<PesagemVacinacaoDTO>(Pesagens.Consulta(id));
        }

        public static PesagemVacinacaoDTO SalvaPesagemVacinacao(string sessionId, PesagemVacinacaoDTO pesagemVacinacao)
        {
            return BaseDeDados.Transporta<PesagemVacinacaoDTO>(Pesagens.Salva(BaseDeDados.Transporta<PesagemVacinacaoDTO>(pesagemVacinacao)));
        }

        public static void ExcluiPesagemVacinacao(string sessionId, int id)
        {
            Pesagens.Exclui(id);
        }

        public static List<InsumosDoEstoqueDTO.Item> ListaInsumosParaPesagemVacinacao(string sessionId)
        {
            return BaseDeDados.Transporta<List<InsumosDoEstoqueDTO.Item>>(Pesagens.Insumos());
        }
    }
}
