using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Facilities.classes
{
    /// <summary>Entrega um arquivo gerado ao programa do sistema que o abre.</summary>
    internal static class VisualizadorDeArquivo
    {
        /// <summary>Abre o arquivo; quando nada o abre (ex.: sem área de trabalho), mostra onde foi gravado.</summary>
        public static void Abre(string caminho)
        {
            try
            {
                Process.Start(new ProcessStartInfo(caminho) { UseShellExecute = true });
            }
            catch (Exception)
            {
                MessageBox.Show("Arquivo gravado em:" + Environment.NewLine + caminho, "Arquivo gerado",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>Um caminho livre na pasta temporária, com o título como nome.</summary>
        public static string CaminhoTemporario(string titulo, string extensao)
        {
            var nome = string.IsNullOrWhiteSpace(titulo) ? "Relatorio" : titulo.Trim();
            foreach (var invalido in System.IO.Path.GetInvalidFileNameChars())
                nome = nome.Replace(invalido, '_');
            return System.IO.Path.Combine(System.IO.Path.GetTempPath(),
                $"{nome} {DateTime.Now:yyyyMMdd-HHmmss-fff}{extensao}");
        }
    }
}
