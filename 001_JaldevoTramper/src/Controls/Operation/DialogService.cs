using System.Windows;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class DialogService
    {
        /// <summary>
        /// Asks <paramref name="message" /> over <paramref name="owner" />; true for yes.
        /// </summary>
        public static bool Ask(string message, Window owner) => Dialogs.DialogService.ShowAskBox(message, owner);
    }
}
