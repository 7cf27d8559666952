using System.Windows.Input;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls
{
    public static class TextEditExtensions
    {
        /// <summary>
        /// Enter moves the focus on to the next element, as Tab does.
        /// </summary>
        public static void ProcessPreviewKeyDown(this TextEdit textEdit, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && textEdit.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next)))
            {
                e.Handled = true;
            }
        }
    }
}
