using System.Windows;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Windows.Bunker
{
    internal static class UIMessage
    {
        /// <summary>
        /// Shows the message of <paramref name="result" /> over <paramref name="owner" />.
        /// </summary>
        public static void Show(Window owner, Result result) => result.ShowErrorMessage(owner);
    }
}
