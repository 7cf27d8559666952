using Jaldevo.Tramper.Types.Ets;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Ets
{
    /// <summary>
    /// The port call that EU ETS rows are grouped under: its port, its allowance option, whether it
    /// discharges and whether it is an EU port.
    /// </summary>
    public class EtsItemKey
    {
        public Port Port { get; set; }

        public PortAllowanceOption AllowanceOption { get; set; }

        public bool IsDischargingPort { get; set; }

        public bool IsEuPort { get; set; }
    }
}
