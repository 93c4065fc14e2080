using System.Collections.Generic;
using System.Windows.Forms;

namespace Pub_Class
{
    /// <summary>
    /// A bill's row grid with the one-row sum grid under it, kept lined up by Xt_BaseBillFun.SetSumGrid.
    /// </summary>
    public class ClsGridViewSum
    {
        public DataGridView ogrdMain;
        public DataGridView oGridsum;
        /// <summary>The sequence-number column.</summary>
        public int NoCol;
        public bool EditStatus;
        /// <summary>True while a bulk fill runs: the sum grid is left alone until it ends.</summary>
        public bool Changelock;
        /// <summary>The cell last left.</summary>
        public Cell OldCell = new Cell();
        /// <summary>The columns the user may type into, and the columns that are summed.</summary>
        public List<int> EditCols = new List<int>();
        public List<int> SumCols = new List<int>();

        /// <summary>
        /// Keeps the sum grid scrolled with the row grid.
        /// </summary>
        public void DisplayCurRow()
        {
            if (oGridsum != null && oGridsum.ColumnCount > 0)
            {
                oGridsum.HorizontalScrollingOffset = ogrdMain.HorizontalScrollingOffset;
            }
        }
    }
}
