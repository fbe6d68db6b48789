using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    /// <summary>
    /// Caches das listas do módulo de pecuária: lidas na primeira consulta, lidas de novo depois de receberem null.
    /// </summary>
    public static class CacheLocal
    {
        private static List<LocalDePecuariaDTO> locaisDePecuaria;
        private static List<RacaAnimalDTO> racasAnimais;

        public static List<LocalDePecuariaDTO> LocaisDePecuaria
        {
            get => locaisDePecuaria ??= PecuariaService.ListaLocaisDePecuaria(Login.SessionId);
            set => locaisDePecuaria = value;
        }

        public static List<RacaAnimalDTO> RacasAnimais
        {
            get => racasAnimais ??= PecuariaService.ListaRacasAnimais(Login.SessionId).OrderBy(r => r.Nome).ToList();
            set => racasAnimais = value;
        }

        /// <summary>Os centros de custos dos locais de pecuária: a tela dos locais o esvazia ao alterá-los.</summary>
        public static List<CentroDeCustoDTO> CentrosDeCustosDaPecuaria { get; set; }
    }
}
