// Stand-in for the ERP server's livestock service (stubs/): pesagens/vacinações and the insumos they use,
// answered by the server stand-in's code (stubs/Servidor/Pesagens.cs); every value crosses as JSON.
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
