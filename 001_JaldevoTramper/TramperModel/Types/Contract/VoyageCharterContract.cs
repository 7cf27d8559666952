/*
 * Stores a voyage charter's type, id, title, period, vessel and owner account, and exposes
 * read-only second names for type and id.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A voyage charter contract.
    /// </summary>
    public class VoyageCharterContract : ObservableData, IContract
    {
        private ContractCharterType contractCharterType;

        public ContractCharterType ContractCharterType { get => contractCharterType; set => SetField(ref contractCharterType, value); }

        private int? contractId;
        private string title;

        public int? ContractId { get => contractId; set => SetField(ref contractId, value); }

        public string Title { get => title; set => SetField(ref title, value); }

        /// <summary>
        /// CharterType, ContractIndex and Id read the current ContractCharterType and ContractId
        /// each time, so they follow later changes.
        /// </summary>
        public ContractCharterType CharterType => ContractCharterType;

        public int? ContractIndex => ContractId;

        public ContractPeriod Period { get; } = new ContractPeriod();

        private VesselData vesselInfo;

        /// <summary>
        /// VesselInfo and OwnerAccount are virtual, so a subclass may replace how they are stored.
        /// </summary>
        public virtual VesselData VesselInfo { get => vesselInfo; set => SetField(ref vesselInfo, value); }

        public int? Id => ContractId;

        /// <summary>
        /// The account of the vessel's owner.
        /// </summary>
        public virtual Jaldevo.Tramper.Types.Account.AccountInfo OwnerAccount { get; set; }
    }
}
