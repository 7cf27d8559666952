using System.Windows;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class VoyageResultControl
    {
        private void GridControl_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The table is kept when focus leaves its grid, so SetFocus can return to it.
            if (sender is GridControl grid && e.NewValue is false)
            {
                lastFocusedTable = grid.View as TableView;
            }
        }
    }
}
