/*
 * Sea margin view model, bound at construction to a voyage sheet's port section. PortItems reads
 * its Ports afresh on each access.
 */
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class VoyageSeaMarginVM : SeaMarginVM<VoyagePortItem>
    {
        public VoyageSeaMarginVM(VoyageSheet sheet, bool canModify)
            : base(canModify)
        {
            VoyagePortSection = sheet.PortSection;
        }

        public VoyagePortSection VoyagePortSection { get; }

        public override ObservableCollection<VoyagePortItem> PortItems => VoyagePortSection.Ports;
    }
}
