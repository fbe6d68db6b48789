/*
 * Caches the system parameters as a name-to-value map, loaded on the first lookup. An unknown name
 * yields null, and Atualiza forces the next lookup to reload.
 */
using System.Collections.Generic;

namespace Facilities.Caches
{
    public class ParametroDeSistemaCache : CacheBase
    {
        private Dictionary<string, string> parametros;

        public string ValorDeParametro(string nome)
        {
            parametros ??= WebserviceClients.Rest.RestClient.Get<Dictionary<string, string>>("CadastrosAPI/ParametrosDeSistema");
            return parametros.TryGetValue(nome, out var valor) ? valor : null;
        }

        public override void Atualiza()
        {
            parametros = null;
        }
    }
}
