using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Dialogs.Operation
{
    public partial class TimeCharterUpdateDialog
    {
        /// <summary>
        /// The button of an other-amount cell opens the other amounts, of income or of expense
        /// after the cell's column.
        /// </summary>
        private void ButtonInfo_Click(object sender, RoutedEventArgs e)
        {
            var isIncome = gcOthers.CurrentColumn == gcOtherIncome;
            var windowPosition = WindowPositionExtension.LTTarget(this, gcOthers);
            OthersClick?.Invoke(TimeCharterVM, windowPosition, isIncome);
        }
    }
}
