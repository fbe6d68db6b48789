// Substituto do serviço de pecuária do servidor do ERP (stubs/): locais de pecuária e raças animais,
// guardados no arquivo de dados do substituto do servidor; cada valor passa como JSON.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Servidor;

namespace WebserviceClients.Services
{
    public static partial class PecuariaService
    {
        #region locais de pecuária
        public static List<LocalDePecuariaDTO> ListaLocaisDePecuaria(string sessionId)
        {
            return BaseDeDados.Transporta<List<LocalDePecuariaDTO>>(BaseDeDados.Dados.LocaisDePecuaria.Select(completaLocal));
        }

        public static LocalDePecuariaDTO ConsultaLocalDePecuaria(string sessionId, int id)
        {
            return BaseDeDados.Transporta<LocalDePecuariaDTO>(completaLocal(consultaLocal(id)));
        }

        public static LocalDePecuariaDTO SalvaLocalDePecuaria(string sessionId, LocalDePecuariaDTO local)
        {
            var registro = BaseDeDados.Transporta<LocalDePecuariaDTO>(local);
            registro.Valida();
            registro.IdCentroDeCusto = BaseDeDados.Dados.UnidadesDeNegocio.First(u => u.Id == registro.IdUnidadeDeNegocio).IdCentroDeCusto;
            BaseDeDados.Grava(BaseDeDados.Dados.LocaisDePecuaria, registro, l => l.Id, (l, id) => l.Id = id);
            BaseDeDados.Salva();
            return ConsultaLocalDePecuaria(sessionId, registro.Id);
        }

        public static void ExcluiLocalDePecuaria(string sessionId, int id)
        {
            BaseDeDados.Dados.LocaisDePecuaria.Remove(consultaLocal(id));
            BaseDeDados.Salva();
        }

        private static LocalDePecuariaDTO consultaLocal(int id)
        {
            return BaseDeDados.Dados.LocaisDePecuaria.FirstOrDefault(l => l.Id == id)
                ?? throw new Exception($"Local de pecuária {id} não encontrado!");
        }

        /// <summary>Os nomes que as telas mostram, tirados dos registros.</summary>
        private static LocalDePecuariaDTO completaLocal(LocalDePecuariaDTO local)
        {
            var dados = BaseDeDados.Dados;
            local.NomeDaEmpresa = dados.Empresas.FirstOrDefault(e => e.Id == local.IdEmpresa)?.Nome;
            local.NomeDoCentroDeCusto = dados.CentrosDeCustos.FirstOrDefault(c => c.Id == local.IdCentroDeCusto)?.Nome;
            local.AbreviaturaDaUnidadeDeMedidaDaCapacidade =
                dados.UnidadesDeMedida.FirstOrDefault(u => u.Id == local.IdUnidadeDeMedidaDaCapacidade)?.Abreviatura;
            return local;
        }
        #endregion

        #region raças animais
        public static List<RacaAnimalDTO> ListaRacasAnimais(string sessionId)
        {
            return BaseDeDados.Transporta<List<RacaAnimalDTO>>(BaseDeDados.Dados.RacasAnimais);
        }

        public static RacaAnimalDTO ConsultaRacaAnimal(string sessionId, int id)
        {
            return BaseDeDados.Transporta<RacaAnimalDTO>(consultaRaca(id));
        }

        public static RacaAnimalDTO SalvaRacaAnimal(string sessionId, RacaAnimalDTO raca)
        {
            var registro = BaseDeDados.Transporta<RacaAnimalDTO>(raca);
            registro.Valida();
            BaseDeDados.Grava(BaseDeDados.Dados.RacasAnimais, registro, r => r.Id, (r, id) => r.Id = id);
            BaseDeDados.Salva();
            return BaseDeDados.Transporta<RacaAnimalDTO>(registro);
        }

        public static void ExcluiRacaAnimal(string sessionId, int id)
        {
            BaseDeDados.Dados.RacasAnimais.Remove(consultaRaca(id));
            BaseDeDados.Salva();
        }

        private static RacaAnimalDTO consultaRaca(int id)
        {
            return BaseDeDados.Dados.RacasAnimais.FirstOrDefault(r => r.Id == id)
                ?? throw new Exception($"Raça {id} não encontrada!");
        }
        #endregion
    }
}
