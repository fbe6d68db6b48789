/*
 * Edits a period in place. Dates show as dd/MM/yyyy, and DateTime.MinValue shows as a blank box.
 * OK rejects a date that parses to MinValue or a start after the end, then writes both dates back
 * to the DTO and closes with OK.
 */
using System;
using DataTransfer.DTO;
using Infra.TypeExtension;

namespace GRBase.generico
{
    /// <summary>Edição de um período (início e fim): no OK, recusa datas inválidas ou início depois do fim e grava no período.</summary>
    public partial class FEditaPeriodo : GenericFormModal
    {
        /// <summary>
        /// The caller's DTO. Only a successful OK writes to it, so on cancel it keeps its old
        /// dates.
        /// </summary>
        private readonly BasicPeriodoDTO periodo;

        public FEditaPeriodo(BasicPeriodoDTO periodo)
        {
            InitializeComponent();
            this.periodo = periodo;
            tbDataInicial.TextBox.Text = periodo.DataInicial == DateTime.MinValue ? string.Empty : periodo.DataInicial.ToString("dd/MM/yyyy");
            tbDataFinal.TextBox.Text = periodo.DataFinal == DateTime.MinValue ? string.Empty : periodo.DataFinal.ToString("dd/MM/yyyy");
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Both boxes are parsed before any check. A result of MinValue counts as invalid,
            // which is the same value the constructor shows as blank.
            var dataInicial = tbDataInicial.TextBox.Text.FormatAndParse();
            var dataFinal = tbDataFinal.TextBox.Text.FormatAndParse();

            if (dataInicial == DateTime.MinValue)
            {
                showMessage("Data inicial inválida!");
                return;
            }

            if (dataFinal == DateTime.MinValue)
            {
                showMessage("Data final inválida!");
                return;
            }

            // Equal dates pass, so a one-day period is accepted.
            if (dataInicial > dataFinal)
            {
                showMessage("A data inicial é posterior à data final!");
                return;
            }

            periodo.DataInicial = dataInicial;
            periodo.DataFinal = dataFinal;
            Fecha(true);
        }
    }
}
