// Stand-in for the ERP server's livestock service (stubs/): the consumos de rações' deletion and the animals
// counted by category, answered by the server stand-in's code (stubs/Servidor/Consumos.cs); every value crosses as JSON.
using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using Servidor;

namespace WebserviceClients.Services
{
    public static partial class PecuariaService
    {
        public static void ExcluiConsumosDeRacoes(string sessionId, List<int> ids)
        {
            Consumos.Exclui(BaseDeDados.Transporta<List<int>>(ids));
        }

        public static ContagemDeAnimaisDaPecuariaDTO ConsultaContagemDeAnimais(string sessionId, DateTime data, int idLocalDePecuaria)
        {
            return BaseDeDados.Transporta<ContagemDeAnimaisDaPecuariaDTO>(Consumos.ContagemDeAnimais(data, idLocalDePecuaria));
        }
    }
}
