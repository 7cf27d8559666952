using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The ports of a workbook sheet.
    /// </summary>
    public class CargoReletPortSection
    {
        public ObservableCollection<CargoReletPortItem> Ports { get; } = new ObservableCollection<CargoReletPortItem>();

        public ObservableCollection<CargoReletPortItem> Items => Ports;

        public object Clone() => MemberwiseClone();

        /// <summary>
        /// The laytime groups of the head and sub charter parties, on the hire-in (front) and
        /// hire-out (back) side.
        /// </summary>
        public ObservableCollection<LaytimeGroup> HeadFront { get; } = new ObservableCollection<LaytimeGroup>();

        public ObservableCollection<LaytimeGroup> SubFront { get; } = new ObservableCollection<LaytimeGroup>();

        public ObservableCollection<LaytimeGroup> HeadBack { get; } = new ObservableCollection<LaytimeGroup>();

        public ObservableCollection<LaytimeGroup> SubBack { get; } = new ObservableCollection<LaytimeGroup>();
    }
}
