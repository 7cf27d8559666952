using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// The cargo of a contract of the old format, with its loading and discharging ports.
    /// </summary>
    public class LegacyContractCargo
    {
        public ObservableCollection<LegacyContractPort> LegacyLoadingPorts { get; } = new ObservableCollection<LegacyContractPort>();

        public ObservableCollection<LegacyContractPort> LegacyDischargingPorts { get; } = new ObservableCollection<LegacyContractPort>();
    }
}
