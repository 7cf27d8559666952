using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class CommonHelper
    {
        /// <summary>
        /// Shows a short message over <paramref name="owner" />.
        /// </summary>
        public static void ShowBubbleMessage(Window owner, string message) => MessageManager.ShowMessage(owner, message);
    }
}
