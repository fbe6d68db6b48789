using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Infra.TypeExtension
{
    public static class MyString
    {
        public static string FromList(this List<string> itens, string separador)
        {
            return string.Join(separador, itens);
        }

        /// <summary>Os itens de um texto separados por ponto e vírgula.</summary>
        public static List<string> ToList(this string texto)
        {
            return (texto ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(i => i.Trim())
                .ToList();
        }

        public static string ToSeparatedString(this IEnumerable<string> itens)
        {
            return string.Join(", ", itens);
        }

        /// <summary>O número digitado, com vírgula ou ponto decimal; zero quando não é número.</summary>
        public static decimal ToDecimal(this string texto)
        {
            var cultura = texto != null && texto.Contains(",") ? new CultureInfo("pt-BR") : CultureInfo.InvariantCulture;
            return decimal.TryParse(texto, NumberStyles.Number, cultura, out var valor) ? valor : 0;
        }
    }
}
