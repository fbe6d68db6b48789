// Substituto do pacote NuGet ExcelDataReader.DataSet (não servido aqui): a sua extensão AsDataSet(), que lê
// cada planilha para uma DataTable com as colunas Column0, Column1, ..., como o pacote verdadeiro as nomeia.
using System;
using System.Data;

namespace ExcelDataReader
{
    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader reader)
        {
            var dataSet = new DataSet();
            reader.Reset();
            do
            {
                dataSet.Tables.Add(LePlanilha(reader));
            } while (reader.NextResult());
            return dataSet;
        }

        private static DataTable LePlanilha(IExcelDataReader reader)
        {
            var tabela = new DataTable(reader.Name);
            var linhasVaziasPendentes = 0;
            while (reader.Read())
            {
                while (tabela.Columns.Count < reader.FieldCount)
                    tabela.Columns.Add("Column" + tabela.Columns.Count, typeof(object));

                // GetValues(object[]) lança exceção na 3.6.0: lê campo a campo.
                var valores = new object[tabela.Columns.Count];
                var vazia = true;
                for (var i = 0; i < valores.Length; i++)
                {
                    var valor = i < reader.FieldCount ? reader.GetValue(i) : null;
                    valores[i] = valor ?? DBNull.Value;
                    vazia &= valor == null;
                }

                // Como o original: linhas vazias só entram quando há uma linha preenchida depois delas.
                if (vazia)
                {
                    linhasVaziasPendentes++;
                    continue;
                }
                for (; linhasVaziasPendentes > 0; linhasVaziasPendentes--)
                    tabela.Rows.Add(tabela.NewRow());
                tabela.Rows.Add(valores);
            }
            return tabela;
        }
    }
}
