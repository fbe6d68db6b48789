/*
 * Builds in code a checklist of the stock inputs that PecuariaService returns for the current
 * session, with the passed ids checked. OK stores the checked inputs in ItensSelecionados, in list
 * order. Cancel closes through the button's DialogResult alone.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using WebserviceClients.Services;

namespace GRBase.selecao.Views
{
    /// <summary>
    /// Seleção dos insumos do estoque (vacinas, medicamentos) a aplicar: marca os itens oferecidos, já marcados os
    /// de id selecionado; quem abriu lê os marcados em <see cref="ItensSelecionados"/> quando o resultado é OK.
    /// </summary>
    public class SelecaoDeInsumosDoEstoqueView : GenericFormModal
    {
        private readonly List<InsumosDoEstoqueDTO.Item> insumos;
        /// <summary>
        /// CheckOnClick makes a single click toggle the box instead of first only selecting the
        /// row.
        /// </summary>
        private readonly CheckedListBox clbInsumos = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, Location = new Point(12, 12), Size = new Size(360, 260) };

        /// <summary>
        /// Stays null unless OK is pressed, so callers should read it only on an OK result.
        /// </summary>
        public List<InsumosDoEstoqueDTO.Item> ItensSelecionados { get; private set; }

        public SelecaoDeInsumosDoEstoqueView(List<int> idsSelecionados)
        {
            Text = "Selecione os insumos";
            Font = new Font("Tahoma", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(384, 320);
            var btOk = new Button { Text = "&OK", Location = new Point(216, 284), Size = new Size(75, 25) };
            var btCancelar = new Button { Text = "&Cancelar", Location = new Point(297, 284), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            btOk.Click += btOk_Click;
            Controls.AddRange(new Control[] { clbInsumos, btOk, btCancelar });
            AcceptButton = btOk;
            CancelButton = btCancelar;

            insumos = PecuariaService.ListaInsumosParaPesagemVacinacao(Login.SessionId);
            // A null list starts with nothing checked. The set gives constant-time lookups and
            // ignores duplicate ids.
            var selecionados = new HashSet<int>(idsSelecionados ?? new List<int>());
            foreach (var insumo in insumos)
                clbInsumos.Items.Add($"{insumo.Nome} ({insumo.AbreviaturaUnidade})", selecionados.Contains(insumo.IdItemDeEstoque));
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Checklist item i was added from insumos[i], so the index-aware Where pairs each
            // input with its own box.
            ItensSelecionados = insumos.Where((insumo, i) => clbInsumos.GetItemChecked(i)).ToList();
            Fecha(true);
        }
    }
}
