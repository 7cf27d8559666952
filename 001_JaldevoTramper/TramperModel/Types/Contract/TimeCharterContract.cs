using System;
using System.Collections.ObjectModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A time charter contract.
    /// </summary>
    public class TimeCharterContract : ObservableData, IContract
    {
        private ContractCharterType contractCharterType;

        public ContractCharterType ContractCharterType { get => contractCharterType; set => SetField(ref contractCharterType, value); }

        public int? ContractId { get; set; }

        private string title;

        public string Title { get => title; set => SetField(ref title, value); }
    

        private BorType borType;
        private BallastBonus ballastBonus = new BallastBonus();
        private Cev estimatedCargoVolume = new Cev();
        private double? revenue;
        private DateTime? baseDate;
        private double? freightRate;
        private double? quantity;

        public ContractType Type => ContractType.TimeCharter;

        public ContractCharterType CharterType { get => ContractCharterType; set => ContractCharterType = value; }

        public BorType BorType { get => borType; set => SetField(ref borType, value); }

        public BallastBonus BallastBonus { get => ballastBonus; set => SetField(ref ballastBonus, value); }

        public Cev EstimatedCargoVolume { get => estimatedCargoVolume; set => SetField(ref estimatedCargoVolume, value); }

        public double? Revenue { get => revenue; set => SetField(ref revenue, value); }

        public DateTime? BaseDate { get => baseDate; set => SetField(ref baseDate, value); }

        public double? FreightRate { get => freightRate; set => SetField(ref freightRate, value); }

        public double? Quantity { get => quantity; set => SetField(ref quantity, value); }

        public Hire Hire { get; } = new Hire();

        /// <summary>
        /// The hire (<see cref="Revenue" />, paid per <see cref="Types.Hire.PaymentType" />) for a day: an hour is
        /// 1/24 of a day, a week 7 days, a month 30 and a year 365, as the contract window counts its durations
        /// (ConvertUnitValue), and a half day, which that count leaves out, 1/2; none without a hire or its unit.
        /// </summary>
        public double? GetHirePerDay() => Revenue / (Hire.PaymentType switch
        {
            TimeCharterTimeUnitType.Hour => 1 / 24d,
            TimeCharterTimeUnitType.HalfDay => 0.5,
            TimeCharterTimeUnitType.Day => 1,
            TimeCharterTimeUnitType.Week => 7,
            TimeCharterTimeUnitType.Month => 30,
            TimeCharterTimeUnitType.Year => 365,
            _ => (double?)null,
        });

        public ObservableCollection<ContractBrokerage> Brokeries { get; } = new ObservableCollection<ContractBrokerage>();

        public ObservableCollection<ContractBunker> Bunkers { get; } = new ObservableCollection<ContractBunker>();

        public int? ContractIndex => ContractId;

        private DateTime? deliveryCommenceDate;
        private DateTime? redeliveryCommenceDate;
        private TimeSpan? deliveryTimeDifference;

        public DateTime? DeliveryCommenceDate { get => deliveryCommenceDate; set => SetField(ref deliveryCommenceDate, value); }

        public DateTime? RedeliveryCommenceDate { get => redeliveryCommenceDate; set => SetField(ref redeliveryCommenceDate, value); }

        /// <summary>
        /// The time offset of the delivery place from UTC.
        /// </summary>
        public TimeSpan? DeliveryTimeDifference { get => deliveryTimeDifference; set => SetField(ref deliveryTimeDifference, value); }

        private VesselData vesselInfo;

        public VesselData VesselInfo { get => vesselInfo; set => SetField(ref vesselInfo, value); }

        /// <summary>
        /// The ports where the vessel is delivered and redelivered; null while none is set.
        /// </summary>
        public Jaldevo.Types.IPort DeliveryPort { get; set; }

        public Jaldevo.Types.IPort RedeliveryPort { get; set; }

        /// <summary>
        /// The account the time charter is made with.
        /// </summary>
        public Jaldevo.Tramper.Types.Account.AccountInfo Account { get; set; }

        /// <summary>
        /// The owner and the charterer, by account id and name, as a voyage contract keeps them.
        /// </summary>
        public int? OwnerId { get; set; }

        public string OwnerName { get; set; }

        public int? ChartererId { get; set; }

        public string ChartererName { get; set; }
    }
}
