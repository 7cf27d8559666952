using System.Collections.Generic;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// What the sheet grids' Up, Down and drag do to the rows of a sheet (its cargo or port rows).
    /// </summary>
    public static class SheetRows
    {
        /// <summary>
        /// Moves the row at <paramref name="from" /> to the index <paramref name="to" />; false, with
        /// nothing moved, when either index is outside the rows (Up on the first row, Down on the last).
        /// </summary>
        public static bool Move<T>(IList<T> rows, int from, int to)
        {
            if (from < 0 || to < 0 || from >= rows.Count || to >= rows.Count || from == to)
                return false;
            var row = rows[from];
            rows.RemoveAt(from);
            rows.Insert(to, row);
            return true;
        }
    }
}
