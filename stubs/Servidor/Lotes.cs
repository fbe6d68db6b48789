// Substituto dos recursos de lotes de animais do servidor do ERP (stubs/): PecuariaAPI/Lotes/..., sobre os lotes
// guardados no arquivo de dados do substituto do servidor; cada valor passa como JSON.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class Dados
    {
        public List<LoteDeAnimaisDTO> LotesDeAnimais { get; set; } = new();
    }

    public static class Lotes
    {
        public static void Registra(Dictionary<string, Func<JToken, object>> rotas)
        {
            rotas["PecuariaAPI/Lotes/Lote"] = parametros => consultaLote(parametros[0].ToObject<int?>() ?? 0);
            rotas["PecuariaAPI/Lotes/LotesDoLocal"] = parametros => lotesDoLocal(parametros[0].ToObject<int>());
            rotas["PecuariaAPI/Lotes/SalvaLote"] = corpo => salvaLote(corpo.ToObject<LoteDeAnimaisDTO>());
            rotas["PecuariaAPI/Lotes/ConsultaLotePorNumero"] = corpo => consultaLotePorNumero(corpo.ToObject<FiltroDeConsultaDeLoteDeAnimaisDTO>());
        }

        private static LoteDeAnimaisDTO consultaLote(int id)
        {
            var lote = BaseDeDados.Dados.LotesDeAnimais.FirstOrDefault(l => l.Id == id);
            return lote == null ? null : completaLote(lote);
        }

        private static List<LoteDeAnimaisDTO> lotesDoLocal(int idLocal)
        {
            return BaseDeDados.Dados.LotesDeAnimais.Where(l => l.IdLocal == idLocal).Select(completaLote).ToList();
        }

        private static LoteDeAnimaisDTO consultaLotePorNumero(FiltroDeConsultaDeLoteDeAnimaisDTO filtro)
        {
            if (string.IsNullOrWhiteSpace(filtro.NumeroDoLote))
                return null;
            var lote = loteDoLocal(filtro.IdLocal, filtro.NumeroDoLote);
            return lote == null ? null : completaLote(lote);
        }

        private static IdentificadorDTO salvaLote(LoteDeAnimaisDTO lote)
        {
            var dados = BaseDeDados.Dados;
            if (string.IsNullOrWhiteSpace(lote.Numero))
                throw new Exception("Número do lote não informado!");
            if (!dados.LocaisDePecuaria.Any(l => l.Id == lote.IdLocal))
                throw new Exception("Local de pecuária não informado!");
            var mesmoNumero = loteDoLocal(lote.IdLocal, lote.Numero);
            if (mesmoNumero != null && mesmoNumero.Id != lote.Id)
                throw new Exception($"O número {lote.Numero.Trim()} já é de outro lote deste local!");

            var registro = new LoteDeAnimaisDTO { Id = lote.Id, IdLocal = lote.IdLocal, Numero = lote.Numero.Trim() };
            registro.TimeStamp = BitConverter.GetBytes(DateTime.UtcNow.Ticks);
            BaseDeDados.Grava(dados.LotesDeAnimais, registro, l => l.Id, (l, id) => l.Id = id);
            BaseDeDados.Salva();
            return new IdentificadorDTO { Id = registro.Id, TimeStamp = registro.TimeStamp };
        }

        private static LoteDeAnimaisDTO loteDoLocal(int idLocal, string numero)
        {
            return BaseDeDados.Dados.LotesDeAnimais.FirstOrDefault(l =>
                l.IdLocal == idLocal && string.Equals(l.Numero, numero.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Uma cópia do lote com o nome do local, tirado dos registros.</summary>
        private static LoteDeAnimaisDTO completaLote(LoteDeAnimaisDTO lote)
        {
            var completo = BaseDeDados.Transporta<LoteDeAnimaisDTO>(lote);
            completo.NomeDoLocal = BaseDeDados.Dados.LocaisDePecuaria.FirstOrDefault(l => l.Id == lote.IdLocal)?.Nome;
            return completo;
        }
    }
}
