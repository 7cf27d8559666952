using System.Windows;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class CommonDialog
    {
        /// <summary>
        /// Shows the error of <paramref name="result" /> over <paramref name="owner" />.
        /// </summary>
        public static void ShowError(Window owner, Result result) => result.ShowErrorMessage(owner);
    }
}
