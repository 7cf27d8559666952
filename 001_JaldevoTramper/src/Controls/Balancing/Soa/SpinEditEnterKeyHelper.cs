using System;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// Tab and Enter navigation from the spin editors of the statement detail controls.
    /// </summary>
    public static class SpinEditEnterKeyHelper
    {
        public static void HandleNavigate(BaseEdit edit, KeyEventArgs e, Action previous, Action next) =>
            SoaEditorExtensions.NavigateByKey(e, previous, next);

        public static void ReverseNavigate(BaseEdit edit, KeyEventArgs e, UIElement previous, UIElement next) =>
            SoaEditorExtensions.NavigateByKey(e, () => previous?.Focus(), () => next?.Focus());
    }
}
