using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class GridEmptyChecker
    {
        /// <summary>
        /// True when the view shows no row.
        /// </summary>
        internal static bool balx(GeneralTableView view) => view.HasRows() == false;
    }
}
