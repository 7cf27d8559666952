using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The cargoes of a cargo relet sheet.
    /// </summary>
    public class CargoReletCargoSection
    {
        public ObservableCollection<CargoReletCargoItem> Cargos { get; } = new ObservableCollection<CargoReletCargoItem>();

        public ObservableCollection<CargoReletCargoItem> Items => Cargos;

        public object Clone() => MemberwiseClone();
    }
}
