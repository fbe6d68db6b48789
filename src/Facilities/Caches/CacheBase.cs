using System.Collections.Generic;
using WebserviceClients.Rest;

namespace Facilities.Caches
{
    /// <summary>
    /// Cache de uma lista do servidor: lida na primeira consulta e de novo depois de <see cref="Atualiza"/>.
    /// </summary>
    public abstract class CacheBase
    {
        public abstract void Atualiza();
    }

    public abstract class CacheBase<T> : CacheBase
    {
        private readonly string recurso;
        private List<T> itens;

        protected CacheBase(string recurso)
        {
            this.recurso = recurso;
        }

        protected List<T> Itens => itens ??= RestClient.Get<List<T>>(recurso);

        public override void Atualiza()
        {
            itens = null;
        }
    }
}
