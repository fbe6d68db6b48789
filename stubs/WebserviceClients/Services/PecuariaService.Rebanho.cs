// Stand-in for the ERP server's livestock service (stubs/): transferências and the animal's history,
// answered by the server stand-in's herd code (stubs/Servidor/Rebanho.cs); every value crosses as JSON.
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
