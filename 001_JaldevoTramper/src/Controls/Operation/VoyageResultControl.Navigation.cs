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
        /// Shows the section's values again after the sheet's time type changed.
        /// </summary>
        public void RefreshTimeTypeValue()
        {
            Refresh();
        }
    }
}
