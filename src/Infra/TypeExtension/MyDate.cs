/*
 * Extension helpers for dates typed by users. FormatAndParse turns free input into a DateTime,
 * filling a missing month or year from today and using DateTime.MinValue as the "no date" value.
 * ToDateTime parses one exact format and returns null on failure. DiferencaEmDias gives the
 * unsigned count of whole days between two dates.
 */
using System;
using System.Globalization;

namespace Infra.TypeExtension
{
    public static class MyDate
    {
        /// <summary>A data digitada (dd/MM/yyyy, ou só dia e mês, ou só dia), ou DateTime.MinValue quando não é data.</summary>
        public static DateTime FormatAndParse(this string texto)
        {
            if (string.IsNullOrWhiteSpace(texto))
                return DateTime.MinValue;
            // Any of '/', '-' or '.' separates the parts, so "5-3-24", "5.3.24" and "5/3/24" all
            // parse to day 5, month 3, year 2024.
            var partes = texto.Trim().Split('/', '-', '.');
            var hoje = DateTime.Today;
            try
            {
                var dia = int.Parse(partes[0]);
                var mes = partes.Length > 1 && partes[1].Length > 0 ? int.Parse(partes[1]) : hoje.Month;
                var ano = partes.Length > 2 && partes[2].Length > 0 ? int.Parse(partes[2]) : hoje.Year;
                // Two-digit years land in the 2000s: 24 becomes 2024 and 99 becomes 2099.
                if (ano < 100)
                    ano += 2000;
                return new DateTime(ano, mes, dia);
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is ArgumentOutOfRangeException)
            {
                // Non-numeric parts, overflowing numbers and impossible days such as 31/02 all
                // give MinValue instead of throwing.
                return DateTime.MinValue;
            }
        }

        public static DateTime? ToDateTime(this string texto, string formato)
        {
            return DateTime.TryParseExact(texto?.Trim(), formato, CultureInfo.InvariantCulture, DateTimeStyles.None, out var data)
                ? data
                : (DateTime?)null;
        }

        /// <summary>O número de dias entre as duas datas, sem sinal.</summary>
        public static int DiferencaEmDias(this DateTime data, DateTime outra)
        {
            // The time of day is dropped first, so 23:59 on one day and 00:01 on the next differ
            // by 1.
            return Math.Abs((int)(data.Date - outra.Date).TotalDays);
        }
    }
}
