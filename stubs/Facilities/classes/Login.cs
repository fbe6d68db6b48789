// Substituto do login do ERP (stubs/): um usuário e uma sessão, com todas as permissões,
// e as preferências do usuário guardadas no arquivo de dados do substituto do servidor.
using System;
using System.Globalization;
using Servidor;

namespace Facilities.classes
{
    public static class Login
    {
        public static string SessionId { get; } = Guid.NewGuid().ToString();

        public static string Usuario => Environment.UserName;

        public static bool PodeAcessar(int idDaPermissao) => true;

        public static string GetPreferencia(string chave, string padrao = null)
        {
            return BaseDeDados.Dados.Preferencias.TryGetValue(chave, out var valor) ? valor : padrao;
        }

        public static int GetPreferenciaAsInt(string chave, int padrao)
        {
            return int.TryParse(GetPreferencia(chave), NumberStyles.Integer, CultureInfo.InvariantCulture, out var valor) ? valor : padrao;
        }

        public static DateTime GetPreferenciaAsDateTime(string chave, DateTime padrao)
        {
            return DateTime.TryParse(GetPreferencia(chave), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var valor) ? valor : padrao;
        }

        public static void SetPreferencia(string chave, object valor)
        {
            BaseDeDados.Dados.Preferencias[chave] = valor is DateTime data
                ? data.ToString("o", CultureInfo.InvariantCulture)
                : Convert.ToString(valor, CultureInfo.InvariantCulture);
            BaseDeDados.Salva();
        }
    }
}
