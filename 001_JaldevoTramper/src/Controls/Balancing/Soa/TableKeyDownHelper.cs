using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// Whether a key on a grid of the statement detail controls may run a row command.
    /// </summary>
    public static class TableKeyDownHelper
    {
        /// <summary>
        /// True while the grid is not editing a cell, so the key is a command and not text.
        /// </summary>
        public static bool KeyDownCommand(FrameworkElement owner, KeyEventArgs e, DataViewBase view, object viewModel) => !view.IsEditing;
    }
}
