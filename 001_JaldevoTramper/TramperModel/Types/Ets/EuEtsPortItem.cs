namespace Jaldevo.Tramper.Types.Ets
{
    public class EuEtsPortItem
    {
        public bool IsAllowanceCalculationTarget { get; set; }

        public bool IsEu { get; set; }

        public bool IsEuTerritory { get; set; }

        public PortAllowanceOption PortAllowanceOption { get; set; }

        public PortAllowanceOption GetPortAllowanceOption() => PortAllowanceOption;


        /// <summary>
        /// Whether the vessel only passes the port, with no call in it.
        /// </summary>
        public bool IsEuEtsPassingPort { get; set; }

        public bool IsPassingPort => IsEuEtsPassingPort;

        public object Clone() => MemberwiseClone();
    }
}
