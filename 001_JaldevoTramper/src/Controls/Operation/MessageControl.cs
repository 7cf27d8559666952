using System.Windows;
using Jaldevo.Tramper.Extension;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Message boxes of the operation controls, shown over the window of the control.
    /// </summary>
    public static class MessageControl
    {
        /// <summary>
        /// Asks <paramref name="message" />; true for yes.
        /// </summary>
        public static bool ShowSelection(DependencyObject owner, string message) => owner.Confirm(message);
    }
}
