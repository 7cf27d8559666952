/*
 * Sea margin view model, bound at construction to a time charter sheet's port section. PortItems
 * reads its Ports afresh on each access.
 */
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class TimeCharterSeaMarginVM : SeaMarginVM<TimeCharterPortItem>
    {
        public TimeCharterSeaMarginVM(TimeCharterSheet sheet, bool canModify)
            : base(canModify)
        {
            TimeCharterPortSection = sheet.PortSection;
        }

        public TimeCharterPortSection TimeCharterPortSection { get; }

        public override ObservableCollection<TimeCharterPortItem> PortItems => TimeCharterPortSection.Ports;
    }
}
