/*
 * Holds a port's EU flags and allowance option; GetPortAllowanceOption just returns the
 * PortAllowanceOption property.
 */
using Jaldevo.Tramper.Types.Ets;

namespace Jaldevo.Tramper.Types.Eu
{
    public class EuPortItem
    {
        public bool IsAllowanceCalculationTarget { get; set; }

        public bool IsEu { get; set; }

        public bool IsEuTerritory { get; set; }

        public PortAllowanceOption PortAllowanceOption { get; set; }

        public PortAllowanceOption GetPortAllowanceOption() => PortAllowanceOption;
    }
}
