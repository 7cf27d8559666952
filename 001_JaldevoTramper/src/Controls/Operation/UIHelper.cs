using System.Windows;
using Jaldevo.Tramper.Extension;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static partial class UIHelper
    {
        /// <summary>
        /// Asks <paramref name="message" /> over the window of <paramref name="owner" />; true for yes.
        /// </summary>
        public static bool ConfirmSkippable(DependencyObject owner, string message) => owner.Confirm(message);

        public static void ShowWarning(DependencyObject owner, string message) => ControlExtension.Warning(owner, message);

    }
}
