using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class OtherDataDialogExtensions
    {
        /// <summary>
        /// The dialog that edits the other incomes and expenses.
        /// </summary>
        public static OthersDialog CreateOtherDialog(this OtherData otherData, WindowPosition windowPosition, bool isOtherIncomeFocus)
            => new OthersDialog(otherData, windowPosition, isOtherIncomeFocus);
    }
}
