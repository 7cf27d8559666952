using System;
using System.Windows.Input;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// Tab navigation out of a grid of the statement detail controls.
    /// </summary>
    public static class GridControlNavigationHelper
    {
        /// <summary>
        /// On Tab or Enter, runs <paramref name="previous" /> with Shift held and <paramref name="next" /> otherwise.
        /// </summary>
        public static void NavControl_PreviewKeyDown(DataViewBase view, KeyEventArgs e, Action previous, Action next) =>
            SoaEditorExtensions.NavigateByKey(e, previous, next);
    }
}
