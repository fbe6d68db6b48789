// Substituto do cliente da API REST do ERP (stubs/): cada recurso é encaminhado, no próprio processo, ao código
// do substituto do servidor; o corpo, os parâmetros e a resposta passam como JSON, como pela rede.
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Servidor;

namespace WebserviceClients.Rest
{
    public static class RestClient
    {
        private static readonly Dictionary<string, Func<JToken, object>> rotas = new(StringComparer.OrdinalIgnoreCase);

        static RestClient()
        {
            Cadastros.Registra(rotas);
            Lotes.Registra(rotas);
            Rebanho.Registra(rotas);
            HistoricoDeTransacoes.RegistraRotas(rotas);
            Consumos.Registra(rotas);
            Relatorios.Registra(rotas);
        }

        public static T Get<T>(string recurso, params object[] parametros)
        {
            return BaseDeDados.Transporta<T>(chama(recurso, JArray.FromObject(parametros)));
        }

        public static T Post<T>(string recurso, object corpo)
        {
            return BaseDeDados.Transporta<T>(chama(recurso, JToken.FromObject(corpo)));
        }

        public static void Post(string recurso, object corpo)
        {
            chama(recurso, JToken.FromObject(corpo));
        }

        private static object chama(string recurso, JToken entrada)
        {
            if (!rotas.TryGetValue(recurso, out var rota))
                throw new Exception($"Recurso não encontrado: {recurso}");
            return rota(entrada);
        }
    }
}
