// Substituto do log de transações do servidor do ERP (stubs/): quem salvou ou excluiu cada registro, e quando.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class Dados
    {
        public List<HistoricoDeTransacaoDTO> HistoricoDeTransacoes { get; set; } = new();
    }

    public static class HistoricoDeTransacoes
    {
        public static void RegistraRotas(Dictionary<string, Func<JToken, object>> rotas)
        {
            rotas["HistoricoAPI/Consulta"] = parametros => Consulta((string)parametros[0], (int)parametros[1]);
        }

        /// <summary>Registra uma transação do usuário atual sobre o registro; quem chama salva os dados.</summary>
        public static void Registra(string tabela, int id, string operacao, string descricao)
        {
            BaseDeDados.Dados.HistoricoDeTransacoes.Add(new HistoricoDeTransacaoDTO
            {
                Tabela = tabela,
                IdDoRegistro = id,
                DataHora = DateTime.Now,
                Usuario = Login.Usuario,
                Operacao = operacao,
                Descricao = descricao
            });
        }

        /// <summary>As transações do registro, da mais antiga para a mais recente.</summary>
        private static List<HistoricoDeTransacaoDTO> Consulta(string tabela, int id)
        {
            return BaseDeDados.Dados.HistoricoDeTransacoes
                .Where(h => h.Tabela == tabela && h.IdDoRegistro == id)
                .OrderBy(h => h.DataHora)
                .ToList();
        }
    }
}
