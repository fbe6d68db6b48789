// Substituto do serviço de pecuária do servidor do ERP (stubs/): a exclusão de consumos de rações e os animais contados
// por categoria, respondidos pelo código do substituto do servidor (stubs/Servidor/Consumos.cs); cada valor passa como JSON.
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
