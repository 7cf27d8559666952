using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// Key handling that the grids of the statement cards share.
    /// </summary>
    public static class TableViewEventCommon
    {
        /// <summary>
        /// Moves the focus out of <paramref name="view" />, to <paramref name="previous" /> or <paramref name="next" />, when the key leaves it.
        /// </summary>
        public static void DefaultKeyDown(GeneralTableView view, KeyEventArgs e, UIElement previous, UIElement next) =>
            view.MoveFocus(e, previous, next);
    }
}
