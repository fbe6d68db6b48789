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
        private static List<CentroDeCustoDTO> centrosDeCustosDaPecuaria;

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

        /// <summary>Os centros de custos dos locais de pecuária.</summary>
        public static List<CentroDeCustoDTO> CentrosDeCustosDaPecuaria
        {
            get => centrosDeCustosDaPecuaria ??= LocaisDePecuaria
                .GroupBy(l => l.IdCentroDeCusto)
                .Select(g => new CentroDeCustoDTO { Id = g.Key, Nome = g.First().NomeDoCentroDeCusto })
                .ToList();
            set => centrosDeCustosDaPecuaria = value;
        }
    }
}
