using System.Windows;
using Jaldevo.Tramper.Extension;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class OperationControlExtensions
    {
        /// <summary>
        /// Asks <paramref name="message" /> over the window of <paramref name="owner" />; true for yes.
        /// </summary>
        public static bool Confirm(this DependencyObject owner, string message) => ControlExtension.Confirm(owner, message);

        public static bool ShowAsk(this DependencyObject owner, string message) => ControlExtension.Confirm(owner, message);

        public static bool ShowAsk(this DependencyObject owner, string format, params object[] args) => ControlExtension.Confirm(owner, string.Format(format, args));

        public static void ShowWarn(this DependencyObject owner, string message) => ControlExtension.Warning(owner, message);
    }
}
