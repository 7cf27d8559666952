using System;
using System.Windows.Input;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// Moves the focus out of a grid that is not editing a cell.
    /// </summary>
    public static class FocusLessNavigateHelper
    {
        public static void HandleNavigate(DataViewBase view, KeyEventArgs e, Action previous, Action next)
        {
            if (!view.IsEditing)
                SoaEditorExtensions.NavigateByKey(e, previous, next);
        }
    }
}
