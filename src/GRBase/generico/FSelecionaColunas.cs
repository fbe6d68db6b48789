/*
 * Lets the user choose which grid columns are visible. The constructor lists the columns in
 * display order with their current visibility. OK copies each check to the column at the same
 * position and saves the whole collection as the screen's preferences.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;

namespace GRBase.generico
{
    /// <summary>Escolha das colunas visíveis de um grid; a escolha fica nas preferências do usuário para a tela.</summary>
    public partial class FSelecionaColunas : GenericFormModal
    {
        private readonly string nomeDaTela;
        private readonly DataGridViewColumnCollection colunas;
        /// <summary>
        /// A snapshot in display order. Item i of the check list matches column i here, and OK
        /// relies on that to map checks back.
        /// </summary>
        private readonly DataGridViewColumn[] colunasListadas;

        public FSelecionaColunas(string nomeDaTela, DataGridViewColumnCollection colunas)
        {
            InitializeComponent();
            this.nomeDaTela = nomeDaTela;
            this.colunas = colunas;
            colunasListadas = colunas.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToArray();
            // A blank header falls back to the column Name, so no item is empty.
            foreach (var coluna in colunasListadas)
                clbColunas.Items.Add(string.IsNullOrWhiteSpace(coluna.HeaderText) ? coluna.Name : coluna.HeaderText, coluna.Visible);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Refused before any column changes, because hiding every column would leave the
                // grid empty.
                if (clbColunas.CheckedIndices.Count == 0)
                {
                    showMessage("Selecione ao menos uma coluna.");
                    return;
                }
                for (var i = 0; i < colunasListadas.Length; i++)
                    colunasListadas[i].Visible = clbColunas.GetItemChecked(i);
                PreferenciasDeColunasCache.SalvaPreferencias(nomeDaTela, colunas);
                Fecha(true);
            }
            catch (Exception erro)
            {
                showMessage(erro);
            }
        }
    }
}
