using System.Windows;
using Jaldevo.Tramper.Dialogs;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Shows a message over an element's window.
    /// </summary>
    internal static class Msg
    {
        internal static void Show(FrameworkElement owner, string message) => owner.ShowMessage(message);
    }
}
