using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel
{
    public abstract partial class SheetVMCommon
    {
        /// <summary>
        /// The move of a cargo or port grid's focused row (Up, Down, a drag onto another row): the
        /// row at <paramref name="from" /> is put at <paramref name="to" />, the rows between shift
        /// by one; false, with nothing moved, for an index outside the rows or no move.
        /// A port moves with the ports linked under it, and lands before the target's ports (a move
        /// up) or after the ports linked under the target (a move down), so no row comes between a
        /// port and its linked ports; a target among its own linked ports (a grid that shows them)
        /// takes it one port further.
        /// </summary>
        protected static bool MoveRow<T>(IList<T> rows, int from, int to) => MoveRow(rows, from, to, (IList<T>)null);

        /// <summary>
        /// As above, and the rows kept by port row in <paramref name="alongside" /> take the same move.
        /// </summary>
        protected static bool MoveRow<T, TAlong>(IList<T> rows, int from, int to, IList<TAlong> alongside)
        {
            if (from == to || from < 0 || to < 0 || from >= rows.Count || to >= rows.Count)
                return false;
            int first = LinkFirst(rows, from), count = LinkLast(rows, from) + 1 - first;
            if (to >= first && to < first + count)
                to = to > from ? first + count : first - 1;
            if (to < 0 || to >= rows.Count)
                return false;
            int at = to < first ? LinkFirst(rows, to) : LinkLast(rows, to) + 1 - count;
            MoveRows(rows, first, count, at);
            if (alongside?.Count == rows.Count)
                MoveRows(alongside, first, count, at);
            return true;
        }

        private static void MoveRows<T>(IList<T> rows, int first, int count, int at)
        {
            var moved = rows.Skip(first).Take(count).ToList();
            for (int i = 0; i < count; i++)
                rows.RemoveAt(first);
            for (int i = 0; i < count; i++)
                rows.Insert(at + i, moved[i]);
        }

        /// <summary>
        /// The first and last row of the port at the index with the ports linked under it: a row
        /// linked under a port above it (<see cref="LinkablePortItemExtensions" />) goes with the row above.
        /// </summary>
        private static int LinkFirst<T>(IList<T> rows, int index) => IsLinkedAbove(rows, index) ? LinkFirst(rows, index - 1) : index;

        private static int LinkLast<T>(IList<T> rows, int index) => IsLinkedAbove(rows, index + 1) ? LinkLast(rows, index + 1) : index;

        private static bool IsLinkedAbove<T>(IList<T> rows, int index) =>
            index > 0 && index < rows.Count && rows[index] is ILinkablePortItem port && port.IsLinked && !string.IsNullOrEmpty(port.LinkedSyncId)
            && rows.Take(index).Any(row => (row as ILinkablePortItem)?.SyncId == port.LinkedSyncId);
    }
}
