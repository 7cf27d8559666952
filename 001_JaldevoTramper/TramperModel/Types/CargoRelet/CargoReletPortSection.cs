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
    }
}
