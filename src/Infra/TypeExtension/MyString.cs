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

        /// <summary>Os primeiros caracteres do texto (todo ele, quando é menor).</summary>
        public static string Left(this string texto, int tamanho)
        {
            if (texto == null) return null;
            return texto.Length <= tamanho ? texto : texto.Substring(0, tamanho);
        }

        /// <summary>O número inteiro do texto; zero quando não é número.</summary>
        public static int ToInt(this string texto)
        {
            return int.TryParse(texto?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var valor) ? valor : 0;
        }
    }
}
