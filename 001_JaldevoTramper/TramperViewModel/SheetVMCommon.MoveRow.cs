namespace Jaldevo.Tramper.ViewModel
{
    public abstract partial class SheetVMCommon
    {
        /// <summary>
        /// The move of a cargo or port grid's focused row (Up, Down, a drag onto another row): the
        /// row at <paramref name="from" /> is put at <paramref name="to" />, the rows between shift
        /// by one; false, with nothing moved, for an index outside the rows or no move.
        /// </summary>
        protected static bool MoveRow<T>(System.Collections.Generic.IList<T> rows, int from, int to)
        {
            if (from == to || from < 0 || to < 0 || from >= rows.Count || to >= rows.Count)
                return false;
            var row = rows[from];
            rows.RemoveAt(from);
            rows.Insert(to, row);
            return true;
        }
    }
}
