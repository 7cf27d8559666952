using System;
using System.Collections.ObjectModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A voyage charter contract, as the contract window edits it: the fullest form of
    /// <see cref="VoyageCharterContract" />, so statements and sheets that take a voyage charter
    /// contract take this one.
    /// </summary>
    public class VoyageContract : VoyageCharterContract
    {
        private int? sourceContractId;
        private ContractType contractType = ContractType.VoyageCharter;
        private ContractDetailType detailType;
        private string remark;
        private string recap;
        private DateTime? layDate;
        private DateTime? cancelDate;
        private DateTime? periodFrom;
        private DateTime? periodTo;
        private double? addComm;
        private int? ownerId;
        private string ownerName;
        private int? chartererId;
        private string chartererName;

        /// <summary>
        /// The contract this one was read from; its own id when it has no other source.
        /// </summary>
        public int? SourceContractId { get => sourceContractId; set => SetField(ref sourceContractId, value); }

        public ContractType ContractType { get => contractType; set => SetField(ref contractType, value); }

        public ContractDetailType DetailType { get => detailType; set => SetField(ref detailType, value); }

        public string Remark { get => remark; set => SetField(ref remark, value); }

        public string Recap { get => recap; set => SetField(ref recap, value); }

        public DateTime? LayDate { get => layDate; set => SetField(ref layDate, value); }

        public DateTime? CancelDate { get => cancelDate; set => SetField(ref cancelDate, value); }

        public DateTime? PeriodFrom { get => periodFrom; set => SetField(ref periodFrom, value); }

        public DateTime? PeriodTo { get => periodTo; set => SetField(ref periodTo, value); }

        public double? AddComm { get => addComm; set => SetField(ref addComm, value); }

        public int? OwnerId { get => ownerId; set => SetField(ref ownerId, value); }

        public string OwnerName { get => ownerName; set => SetField(ref ownerName, value); }

        public int? ChartererId { get => chartererId; set => SetField(ref chartererId, value); }

        public string ChartererName { get => chartererName; set => SetField(ref chartererName, value); }

        public ContractVessel Vessel { get; } = new ContractVessel();

        public ObservableCollection<ContractShipment> TotalShipments { get; } = new ObservableCollection<ContractShipment>();

        public ObservableCollection<ContractShipment> Shipments { get; } = new ObservableCollection<ContractShipment>();

        public ObservableCollection<ContractPort> LoadingPort { get; } = new ObservableCollection<ContractPort>();

        public ObservableCollection<ContractPort> DischargingPort { get; } = new ObservableCollection<ContractPort>();

        public ObservableCollection<ContractFreight> Freights { get; } = new ObservableCollection<ContractFreight>();

        public ObservableCollection<Commission> Brokerages { get; } = new ObservableCollection<Commission>();

        public int? GetSourceContractId() => SourceContractId ?? ContractId;

        /// <summary>
        /// A voyage contract is always a voyage charter.
        /// </summary>
        public VoyageContract()
        {
            ContractCharterType = ContractCharterType.VoyageCharter;
        }

        /// <summary>
        /// The contract's vessel, as its window picks (the stored vessel), types or edits it.
        /// </summary>
        public override VesselData VesselInfo
        {
            get => Vessel.Vessel;
            set
            {
                Vessel.Vessel = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The owner's account, as the contract's owner id and name.
        /// </summary>
        public override Jaldevo.Tramper.Types.Account.AccountInfo OwnerAccount
        {
            get => OwnerId == null && OwnerName == null ? null : new Jaldevo.Tramper.Types.Account.AccountInfo { AccountId = OwnerId, Id = OwnerId, Name = OwnerName };
            set
            {
                OwnerId = value?.AccountId;
                OwnerName = value?.Name;
            }
        }
    }
}
