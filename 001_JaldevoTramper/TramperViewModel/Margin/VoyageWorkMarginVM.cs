/*
 * Work margin view model for a voyage sheet's ports. Initialize binds the port section and edit
 * flag, and PortItems is null until then.
 */
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class VoyageWorkMarginVM : WorkMarginVM<VoyagePortItem>
    {
        public VoyagePortSection VoyagePortSection { get; private set; }

        public override ObservableCollection<VoyagePortItem> PortItems => VoyagePortSection?.Ports;

        public void Initialize(VoyageSheet sheet, bool canModify)
        {
            VoyagePortSection = sheet.PortSection;
            this.canModify = canModify;
        }
    }
}
