using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Facilities.classes
{
    /// <summary>
    /// As colunas que o usuário ocultou em cada tela (FSelecionaColunas), guardadas nas preferências do usuário
    /// (chave "Colunas" + nome da tela, nomes das colunas ocultas separados por ";").
    /// </summary>
    public static class PreferenciasDeColunasCache
    {
        private const char Separador = ';';

        /// <summary>Oculta as colunas que o usuário escolheu ocultar nesta tela; as demais ficam como estão.</summary>
        public static void AplicaPreferencias(string nomeDaTela, DataGridViewColumnCollection colunas)
        {
            var ocultas = Ocultas(nomeDaTela);
            foreach (DataGridViewColumn coluna in colunas)
            {
                if (ocultas.Contains(Nome(coluna)))
                    coluna.Visible = false;
            }
        }

        /// <summary>Guarda como preferência da tela as colunas que estão ocultas agora.</summary>
        public static void SalvaPreferencias(string nomeDaTela, DataGridViewColumnCollection colunas)
        {
            var ocultas = new HashSet<string>(colunas.Cast<DataGridViewColumn>().Where(c => !c.Visible).Select(Nome));
            Login.SetPreferencia(Chave(nomeDaTela), string.Join(Separador.ToString(), ocultas));
        }

        private static HashSet<string> Ocultas(string nomeDaTela)
        {
            var valor = Login.GetPreferencia(Chave(nomeDaTela), string.Empty) ?? string.Empty;
            return new HashSet<string>(valor.Split(new[] { Separador }, StringSplitOptions.RemoveEmptyEntries));
        }

        private static string Chave(string nomeDaTela) => "Colunas" + nomeDaTela;

        private static string Nome(DataGridViewColumn coluna) =>
            string.IsNullOrEmpty(coluna.Name) ? coluna.DataPropertyName : coluna.Name;
    }
}
