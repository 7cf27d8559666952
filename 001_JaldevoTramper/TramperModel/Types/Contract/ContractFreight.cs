using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A freight row of a voyage contract.
    /// </summary>
    public class ContractFreight : ObservableData
    {
        private string cargo;
        private double? freight;
        private string term;
        private bool basedOnLoadingPort;
        private bool basedOnDischargingPort;

        public string Cargo { get => cargo; set => SetField(ref cargo, value); }

        public double? Freight { get => freight; set => SetField(ref freight, value); }

        public string Term { get => term; set => SetField(ref term, value); }

        public bool BasedOnLoadingPort { get => basedOnLoadingPort; set => SetField(ref basedOnLoadingPort, value); }

        public bool BasedOnDischargingPort { get => basedOnDischargingPort; set => SetField(ref basedOnDischargingPort, value); }

        private int? loadingPortNo;
        private int? dischargingPortNo;

        /// <summary>
        /// The number of the loading port the freight is based on.
        /// </summary>
        public int? LoadingPortNo { get => loadingPortNo; set => SetField(ref loadingPortNo, value); }

        /// <summary>
        /// The number of the discharging port the freight is based on.
        /// </summary>
        public int? DischargingPortNo { get => dischargingPortNo; set => SetField(ref dischargingPortNo, value); }

        private UnitType? unit;

        /// <summary>
        /// The unit the freight is per, as the shipments give their quantity.
        /// </summary>
        public UnitType? Unit { get => unit; set => SetField(ref unit, value); }
    }
}
