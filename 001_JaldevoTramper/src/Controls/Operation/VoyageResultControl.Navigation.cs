using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class VoyageResultControl
    {
        /// <summary>
        /// Takes the focus from a neighbouring section, as the key <paramref name="e" /> asks.
        /// </summary>
        public void ProcArrowKeyNavigation(KeyEventArgs e)
        {
            SetFocus(e);
        }

        /// <summary>
        /// The expense grid's last column, its last editable cell (its editable cells sit every second
        /// column from 5), where Tab hands on to the bunker grid and Shift+Tab from there comes back.
        /// </summary>
        private int LastExpenseColumnIndex => gVoyageExpense2.Columns.Count - 1;

        /// <summary>
        /// Shows the section's values again after the sheet's time type changed.
        /// </summary>
        public void RefreshTimeTypeValue()
        {
            Refresh();
        }
    }
}
