using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// Key checks of the statement detail grids against the user's rights.
    /// </summary>
    public static class ViewModelUtil
    {
        /// <summary>
        /// True for Delete on a grid that is not editing a cell, when the user may edit.
        /// </summary>
        public static bool IsBlocked(FrameworkElement owner, KeyEventArgs e, DataViewBase view, bool isPermission) =>
            isPermission && e.Key == Key.Delete && !view.IsEditing;
    }
}
