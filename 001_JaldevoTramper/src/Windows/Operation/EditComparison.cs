using System.Collections.Generic;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The editable comparison opened for each operation workbook; a new one replaces the last.
    /// </summary>
    public static class EditComparison
    {
        private static readonly Dictionary<WorkbookVM, ComparisonOpenerKey> opened = new Dictionary<WorkbookVM, ComparisonOpenerKey>();

        public static void Open(WorkbookVM workbook, ComparisonOpenerKey key) => opened[workbook] = key;

        /// <summary>
        /// The comparison opened for the workbook, or null when none is.
        /// </summary>
        public static ComparisonOpenerKey Find(WorkbookVM workbook) => opened.TryGetValue(workbook, out var key) ? key : null;
    }
}
