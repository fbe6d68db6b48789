// Substituto do serviço de pecuária do servidor do ERP (stubs/): as transferências e o histórico do animal,
// respondidos pelo código de rebanho do substituto do servidor (stubs/Servidor/Rebanho.cs); cada valor passa como JSON.
using System.Linq;
using DataTransfer.DTO;
using Servidor;

namespace WebserviceClients.Services
{
    public static partial class PecuariaService
    {
        public static TransferenciaDeAnimaisDTO ConsultaTransferenciaDeAnimais(string sessionId, int id)
        {
            return Rebanho.ConsultaTransferencia(id);
        }

        public static MovimentosDeAnimalDTO ConsultaMovimentosDeAnimal(string sessionId, int idAnimal)
        {
            return BaseDeDados.Transporta<MovimentosDeAnimalDTO>(
                Rebanho.MovimentosDoAnimal(BaseDeDados.Dados.Animais.FirstOrDefault(a => a.Id == idAnimal)));
        }

        public static MovimentosDeAnimalDTO ConsultaMovimentosDeAnimalPeloCodigo(string sessionId, string codigo)
        {
            return BaseDeDados.Transporta<MovimentosDeAnimalDTO>(
                Rebanho.MovimentosDoAnimal(BaseDeDados.Dados.Animais.FirstOrDefault(a => a.Codigo == codigo)));
        }

        public static void ExcluiMovimentoDeAnimal(string sessionId, int idAnimal, int idMovimento)
        {
            Rebanho.ExcluiMovimentoDeAnimal(idAnimal, idMovimento);
        }
    }
}
