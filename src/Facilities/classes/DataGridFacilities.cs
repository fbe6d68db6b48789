/*
 * Extension methods for DataGridView that read the current or selected rows, select one row, and
 * let column headers wrap.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class DataGridFacilities
    {
        /// <summary>O índice da linha atual, ou -1 quando não há linha.</summary>
        public static int SelectedIndex(this DataGridView grid)
        {
            return grid.CurrentRow?.Index ?? -1;
        }

        /// <summary>Os índices das linhas selecionadas, em ordem.</summary>
        public static List<int> SelectedIndexes(this DataGridView grid)
        {
            // A row counts as selected whether the whole row or only some of its cells are
            // selected, and repeats are removed. For example, selected row 3 plus cells in rows 3
            // and 1 gives [1, 3].
            return grid.SelectedRows.Cast<DataGridViewRow>()
                .Select(r => r.Index)
                .Union(grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex))
                .Distinct()
                .OrderBy(i => i)
                .ToList();
        }

        public static void SelectRow(this DataGridView grid, int linha)
        {
            // An index outside the rows is ignored instead of throwing.
            if (linha < 0 || linha >= grid.RowCount)
                return;
            grid.ClearSelection();
            // Setting CurrentCell moves the current row to the target. The first visible cell is
            // chosen because a hidden cell cannot become the current cell.
            grid.CurrentCell = grid.Rows[linha].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            grid.Rows[linha].Selected = true;
        }

        /// <summary>Permite cabeçalhos de coluna em mais de uma linha.</summary>
        public static void WrapColumnHeaders(this DataGridView grid)
        {
            grid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // AutoSize lets the header height grow to fit the wrapped lines.
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }
    }
}
