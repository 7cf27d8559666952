/*
 * Makes Enter in a text editor move the focus to the next control, as Tab does.
 */
using System.Windows.Input;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Option
{
    public static class TextEditKeyExtensions
    {
        public static void HandleEnterKeyDown(this TextEdit textEdit, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                textEdit.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                // Marking the key handled keeps the editor and its parents from acting on the same
                // Enter.
                e.Handled = true;
            }
        }

        public static void CheckingIfHandledKeyDownEvent(this TextEdit textEdit, KeyEventArgs e) => textEdit.HandleEnterKeyDown(e);
    }
}
