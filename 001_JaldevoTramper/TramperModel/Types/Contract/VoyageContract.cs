using System;
using System.Collections.ObjectModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A voyage charter contract.
    /// </summary>
    public class VoyageContract : ObservableData, IContract
    {
        private int? contractId;
        private int? sourceContractId;
        private string title;
        private ContractType contractType = ContractType.Contract;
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

        public int? ContractId { get => contractId; set => SetField(ref contractId, value); }

        /// <summary>
        /// The contract this one was read from; its own id when it has no other source.
        /// </summary>
        public int? SourceContractId { get => sourceContractId; set => SetField(ref sourceContractId, value); }

        public string Title { get => title; set => SetField(ref title, value); }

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
        public ContractCharterType CharterType => ContractCharterType.VoyageCharter;

        public int? ContractIndex => ContractId;

        public VesselData VesselInfo => Vessel.Vessel;
    }
}
