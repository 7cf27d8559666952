using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class VoyageCargoControl
    {
        /// <summary>
        /// Takes the focus from a neighbouring section, as the key <paramref name="e" /> asks.
        /// </summary>
        public void ProcArrowKeyNavigation(KeyEventArgs e)
        {
            SetFocus(e);
        }
    }
}
