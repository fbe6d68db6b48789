using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace PdfUtility
{
    /// <summary>Monta um PDF com as colunas visíveis e as linhas de um grid, como aparecem na tela.</summary>
    public static class PdfBuilder
    {
        private const double Margem = 28;
        private const string Fonte = "DejaVu Sans";

        /// <summary>Larguras e alturas em pontos, na ordem do combo de papel de FConfiguraImpressao (A4, Carta, Ofício).</summary>
        private static readonly double[,] Papeis = { { 595.28, 841.89 }, { 612, 792 }, { 612, 1008 } };

        static PdfBuilder()
        {
            // The font resolver is global; one already set is kept.
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new ResolvedorDeFontes();
        }

        public static PdfDocument Build(int papel, DataGridView grid, string titulo, Dictionary<string, string> filtros,
            string nomeDoAplicativo, bool paisagem)
        {
            // An out-of-range paper index falls back to the first size.
            if (papel < 0 || papel >= Papeis.GetLength(0))
                papel = 0;
            // Landscape swaps width and height of the same paper.
            var largura = paisagem ? Papeis[papel, 1] : Papeis[papel, 0];
            var altura = paisagem ? Papeis[papel, 0] : Papeis[papel, 1];

            var fonteDoTitulo = new XFont(Fonte, 13, XFontStyleEx.Bold);
            var fontePequena = new XFont(Fonte, 7);
            var fonteDoCabecalho = new XFont(Fonte, 7.5, XFontStyleEx.Bold);
            var fonte = new XFont(Fonte, 7.5);

            var colunas = grid.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible)
                .OrderBy(c => c.DisplayIndex)
                .ToList();
            var larguraUtil = largura - 2 * Margem;

            var linhas = grid.Rows.Cast<DataGridViewRow>()
                .Where(l => !l.IsNewRow && l.Visible)
                .Select(l => colunas.Select(c => Convert.ToString(l.Cells[c.Index].FormattedValue) ?? string.Empty).ToList())
                .ToList();

            // Cada coluna tão larga quanto o seu texto mais largo (o título, quebrado em palavras, pela mais larga);
            // se as colunas juntas não cabem na página, a fonte e as larguras encolhem juntas até caber.
            var medidor = XGraphics.CreateMeasureContext(new XSize(largura, altura), XGraphicsUnit.Point, XPageDirection.Downwards);
            // Headers are measured word by word because they wrap, so only the widest word sets
            // the column's minimum.
            var largurasDosTextos = colunas.Select((c, i) => (c.HeaderText ?? string.Empty).Split(' ').Select(p => medidor.MeasureString(p, fonteDoCabecalho).Width)
                .Concat(linhas.Select(l => medidor.MeasureString(l[i], fonte).Width)).Max()).ToList();
            // Scale factor, never above 1, reserving 4 points of padding per column. Example: A4
            // portrait gives 539.28 usable; 5 columns leave 519.28; with texts summing 1038.56,
            // the factor is 0.5 and the font becomes 3.75. The Max(1) avoids dividing by zero when
            // there are no columns or all texts are empty.
            var reducao = Math.Min(1, (larguraUtil - 4 * colunas.Count) / Math.Max(1, largurasDosTextos.Sum()));
            if (reducao < 1)
            {
                fonteDoCabecalho = new XFont(Fonte, 7.5 * reducao, XFontStyleEx.Bold);
                fonte = new XFont(Fonte, 7.5 * reducao);
            }
            // Adds back the 4 points per column reserved above, leaving 2 on each side of the
            // text.
            var larguras = largurasDosTextos.Select(t => t * reducao + 4).ToList();
            var alturaDaLinha = fonte.GetHeight() + 5;

            var documento = new PdfDocument();
            documento.Info.Title = titulo ?? string.Empty;
            documento.Info.Creator = nomeDoAplicativo ?? string.Empty;
            // Taken once so every page shows the same issue time.
            var emissao = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

            var proxima = 0;
            // do-while so a grid with no rows still yields one page with title and header.
            do
            {
                var pagina = documento.AddPage();
                pagina.Width = XUnit.FromPoint(largura);
                pagina.Height = XUnit.FromPoint(altura);

                using (var g = XGraphics.FromPdfPage(pagina))
                {
                    var y = Margem;
                    g.DrawString(nomeDoAplicativo ?? string.Empty, fontePequena, XBrushes.Gray, new XRect(Margem, y, larguraUtil, 10), XStringFormats.TopLeft);
                    g.DrawString(emissao, fontePequena, XBrushes.Gray, new XRect(Margem, y, larguraUtil, 10), XStringFormats.TopRight);
                    y += 12;
                    g.DrawString(titulo ?? string.Empty, fonteDoTitulo, XBrushes.Black, new XRect(Margem, y, larguraUtil, 18), XStringFormats.TopLeft);
                    y += 20;

                    // The page was just added, so a count of 1 means this is the first page;
                    // filters appear only there.
                    if (documento.PageCount == 1 && filtros != null)
                    {
                        foreach (var filtro in filtros)
                        {
                            g.DrawString(filtro.Key + filtro.Value, fonte, XBrushes.Black, new XRect(Margem, y, larguraUtil, alturaDaLinha), XStringFormats.TopLeft);
                            y += fonte.GetHeight() + 2;
                        }
                        y += 6;
                    }

                    // Cabeçalho da tabela, com os títulos das colunas quebrados em palavras.
                    var cabecalhos = colunas.Select((c, i) => Quebra(g, c.HeaderText, fonteDoCabecalho, larguras[i] - 4)).ToList();
                    // DefaultIfEmpty keeps a one-line header height when there are no columns.
                    var alturaDoCabecalho = (cabecalhos.Select(c => c.Count).DefaultIfEmpty(1).Max()) * fonteDoCabecalho.GetHeight() + 5;
                    var x = Margem;
                    for (var c = 0; c < colunas.Count; c++)
                    {
                        var celula = new XRect(x, y, larguras[c], alturaDoCabecalho);
                        g.DrawRectangle(XPens.Gray, XBrushes.LightGray, celula);
                        for (var l = 0; l < cabecalhos[c].Count; l++)
                            g.DrawString(cabecalhos[c][l], fonteDoCabecalho, XBrushes.Black,
                                new XRect(x + 2, y + 2.5 + l * fonteDoCabecalho.GetHeight(), larguras[c] - 4, fonteDoCabecalho.GetHeight()), Formato(colunas[c]));
                        x += larguras[c];
                    }
                    y += alturaDoCabecalho;

                    // Linhas enquanto couberem acima do rodapé (ao menos uma por página).
                    var primeiraDaPagina = proxima;
                    // The footer keeps 12 points. The first row of a page is always drawn even if
                    // it overflows, so each page consumes at least one row and the outer loop
                    // always ends.
                    while (proxima < linhas.Count && (y + alturaDaLinha <= altura - Margem - 12 || proxima == primeiraDaPagina))
                    {
                        x = Margem;
                        for (var c = 0; c < colunas.Count; c++)
                        {
                            var celula = new XRect(x, y, larguras[c], alturaDaLinha);
                            // Striping uses the absolute row index, so the alternation carries on
                            // across pages.
                            if (proxima % 2 == 1)
                                g.DrawRectangle(XPens.LightGray, XBrushes.WhiteSmoke, celula);
                            else
                                g.DrawRectangle(XPens.LightGray, celula);
                            g.DrawString(linhas[proxima][c], fonte, XBrushes.Black,
                                new XRect(x + 2, y + 2.5, larguras[c] - 4, fonte.GetHeight()), Formato(colunas[c]));
                            x += larguras[c];
                        }
                        y += alturaDaLinha;
                        proxima++;
                    }
                }
            } while (proxima < linhas.Count);

            // Rodapé com a numeração, agora que se sabe o total de páginas.
            for (var p = 0; p < documento.PageCount; p++)
            {
                // A second pass over finished pages, because the total count is only known now.
                // The footer text sits inside the 12 reserved points.
                using (var g = XGraphics.FromPdfPage(documento.Pages[p]))
                    g.DrawString($"Página {p + 1} de {documento.PageCount}", fontePequena, XBrushes.Gray,
                        new XRect(Margem, altura - Margem - 8, largura - 2 * Margem, 10), XStringFormats.TopRight);
            }

            return documento;
        }

        private static XStringFormat Formato(DataGridViewColumn coluna)
        {
            // Only the horizontal part of the alignment is kept; text is always placed at the top.
            switch (coluna.InheritedStyle.Alignment)
            {
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    return XStringFormats.TopRight;
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    return XStringFormats.TopCenter;
                default:
                    return XStringFormats.TopLeft;
            }
        }

        /// <summary>O texto quebrado em palavras em linhas que caibam na largura.</summary>
        private static List<string> Quebra(XGraphics g, string texto, XFont fonte, double largura)
        {
            var linhas = new List<string>();
            var atual = string.Empty;
            foreach (var palavra in (texto ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var tentativa = atual.Length == 0 ? palavra : atual + " " + palavra;
                // A single word wider than the column still gets its own line, since a break
                // happens only after a non-empty line.
                if (atual.Length > 0 && g.MeasureString(tentativa, fonte).Width > largura)
                {
                    linhas.Add(atual);
                    atual = palavra;
                }
                else
                    atual = tentativa;
            }
            // Always returns at least one line, empty for a blank header.
            linhas.Add(atual);
            return linhas;
        }
    }
}
