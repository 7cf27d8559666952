/*
 * Binds the idle margin window to a voyage sheet: Load takes the sheet's port section and edit
 * permission, then SynchronizeMargin copies the window's margin into the idle margin of every port
 * that uses it.
 */
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class VoyageIdleMarginVM : IdleMarginVM<VoyagePortItem>
    {
        public VoyagePortSection VoyagePortSection { get; private set; }

        /// <summary>
        /// Stays null until Load has run, so Load must come before any synchronizing.
        /// </summary>
        public override ObservableCollection<VoyagePortItem> PortItems => VoyagePortSection?.Ports;

        public void Load(VoyageSheet sheet, bool canModify)
        {
            VoyagePortSection = sheet.PortSection;
            this.canModify = canModify;
        }

        /// <summary>
        /// Gives every port that uses the margin the margin of the window.
        /// </summary>
        public override void SynchronizeMargin()
        {
            SetMargin(port => port.IdleMargin = Margin);
        }
    }
}
