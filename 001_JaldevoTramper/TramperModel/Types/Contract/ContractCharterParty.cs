using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// The charter party of a contract: vessel, owner, charterer, CP date, status and charter type.
    /// </summary>
    public class ContractCharterParty : ObservableData
    {
        private VesselItem vessel;
        private DateTime? cpDate;
        private ContractCharterType charterType;

        public VesselItem Vessel { get => vessel; set => SetField(ref vessel, value); }

        public DateTime? CpDate { get => cpDate; set => SetField(ref cpDate, value); }

        public ContractCharterType CharterType { get => charterType; set => SetField(ref charterType, value); }
    }
}
