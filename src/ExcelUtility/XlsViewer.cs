/*
 * Exports a DataGridView to an .xlsx file. Escreve writes a title block, then a header row of the
 * visible columns in display order, then one row per visible grid row using each cell's formatted
 * text. It then styles that table, saves it to a temporary path and returns the path. View calls
 * Escreve and hands the file to the system viewer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Facilities.classes;

namespace ExcelUtility
{
    /// <summary>Exporta para o Excel as colunas visíveis e as linhas de um grid, como aparecem na tela.</summary>
    public static class XlsViewer
    {
        public static void View(DataGridView grid, string nomeDoAplicativo, string titulo,
            Dictionary<string, string> descricoesDosFiltros = null)
        {
            VisualizadorDeArquivo.Abre(Escreve(grid, nomeDoAplicativo, titulo, descricoesDosFiltros));
        }

        /// <summary>Grava a planilha (.xlsx) na pasta temporária e devolve o caminho do arquivo.</summary>
        public static string Escreve(DataGridView grid, string nomeDoAplicativo, string titulo,
            Dictionary<string, string> descricoesDosFiltros = null)
        {
            // Sorting by DisplayIndex follows the order the user sees after dragging columns. Each
            // column's Index is still used below to read the matching cell.
            var colunas = grid.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible)
                .OrderBy(c => c.DisplayIndex)
                .ToList();

            using (var pasta = new XLWorkbook())
            {
                var planilha = pasta.Worksheets.Add("Planilha1");
                var linha = 1;

                // Row 1 holds the title and row 2 the application name. Next comes one row per
                // filter, with key and value joined as they are, then one blank row. For example,
                // two filters put the header on row 6.
                planilha.Cell(linha, 1).Value = titulo ?? string.Empty;
                planilha.Cell(linha, 1).Style.Font.Bold = true;
                planilha.Cell(linha, 1).Style.Font.FontSize = 14;
                linha++;
                planilha.Cell(linha++, 1).Value = nomeDoAplicativo ?? string.Empty;
                foreach (var filtro in descricoesDosFiltros ?? new Dictionary<string, string>())
                    planilha.Cell(linha++, 1).Value = filtro.Key + filtro.Value;
                linha++;

                var linhaDoCabecalho = linha;
                for (var c = 0; c < colunas.Count; c++)
                    planilha.Cell(linha, c + 1).Value = colunas[c].HeaderText;

                foreach (DataGridViewRow linhaDoGrid in grid.Rows)
                {
                    // The placeholder row for new entries and rows hidden by filtering are
                    // skipped. Because linha advances before writing, it ends on the last data
                    // row, or stays on the header row when nothing is written.
                    if (linhaDoGrid.IsNewRow || !linhaDoGrid.Visible)
                        continue;
                    linha++;
                    for (var c = 0; c < colunas.Count; c++)
                        planilha.Cell(linha, c + 1).Value = Convert.ToString(linhaDoGrid.Cells[colunas[c].Index].FormattedValue);
                }

                if (colunas.Count > 0)
                {
                    // The range runs from the header to the last data row, so an empty grid still
                    // gets a bold, bordered header.
                    var tabela = planilha.Range(linhaDoCabecalho, 1, linha, colunas.Count);
                    tabela.FirstRow().Style.Font.Bold = true;
                    tabela.FirstRow().Style.Fill.BackgroundColor = XLColor.LightGray;
                    tabela.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                    tabela.Style.Border.InsideBorder = XLBorderStyleValues.Thin;
                    for (var c = 0; c < colunas.Count; c++)
                    {
                        // Matching the end of the enum name covers TopRight, MiddleRight and
                        // BottomRight.
                        if (colunas[c].InheritedStyle.Alignment.ToString().EndsWith("Right"))
                            tabela.Column(c + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                        // Pixel width is divided by 7, with a minimum of 8. For example, a
                        // 140-pixel column becomes 20 and a 35-pixel column becomes 8.
                        planilha.Column(c + 1).Width = Math.Max(8, colunas[c].Width / 7.0);
                    }
                }

                // Saving happens inside the using block, while the workbook is still alive.
                var caminho = VisualizadorDeArquivo.CaminhoTemporario(titulo, ".xlsx");
                pasta.SaveAs(caminho);
                return caminho;
            }
        }
    }
}
