/*
 * ApplyToAllSheets reads DoApplyDefaultOption, and InitWindow passes the given position and this
 * dialog to WindowPosition.SetPosition.
 */
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Dialogs
{
    public partial class AntiPiracyOptionDialog
    {
        public bool ApplyToAllSheets => DoApplyDefaultOption;

        public void InitWindow(WindowPosition windowPosition) => WindowPosition.SetPosition(windowPosition, this);
    }
}
