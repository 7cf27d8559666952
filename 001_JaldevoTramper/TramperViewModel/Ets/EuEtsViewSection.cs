using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Ets;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Ets
{
    /// <summary>
    /// The EU ETS section of a voyage or time charter sheet: for each port, the CO2 of the passage to it and of the stay at
    /// it (the fuel the vessel burns at the sheet's distances, speeds and port days, at its daily
    /// consumption, x the fuel's Cf), the share the EU ETS covers (100% within the EU and at berth in
    /// an EU port, 50% into or out of the EU), the year's phase-in share and the allowances' cost;
    /// with the unit price row and the totals (total, discount, net) that its grids show.
    /// </summary>
    public class EuEtsViewSection : ObservableData
    {
        private readonly Func<IEnumerable<HirePortItem>> getPorts;
        private readonly Func<VesselData> getVessel;
        private EuEtsYearViewType yearViewType;

        public EuEtsViewSection()
            : this(() => new List<HirePortItem>(), () => null)
        {
        }

        /// <param name="getPorts">The sheet's ports: voyage or time charter port items.</param>
        public EuEtsViewSection(Func<IEnumerable<HirePortItem>> getPorts, Func<VesselData> getVessel)
        {
            this.getPorts = getPorts;
            this.getVessel = getVessel;
            UnitPrice.Changed += (sender, e) => Calculate();
            TotalItems = new List<EuEtsTotalViewItem>
            {
                new EuEtsTotalViewItem { Header = "Total" },
                new EuEtsTotalViewItem { Header = "Discount" },
                new EuEtsTotalViewItem { Header = "Net" },
            };
            TotalItems[1].Changed += (sender, e) => Calculate();
        }

        public EuEtsUnitPriceViewItem UnitPrice { get; } = new EuEtsUnitPriceViewItem();

        /// <summary>
        /// The unit price row, as the unit price grid lists it.
        /// </summary>
        public List<EuEtsUnitPriceViewItem> UnitPriceItems => new List<EuEtsUnitPriceViewItem> { UnitPrice };

        /// <summary>
        /// The rows, a new list on each working out, so that the grid bound to it shows them.
        /// </summary>
        public List<EuEtsViewItem> Items { get; private set; } = new List<EuEtsViewItem>();

        public List<EuEtsTotalViewItem> TotalItems { get; }

        /// <summary>
        /// The net cost of the allowances.
        /// </summary>
        public double? TotalAmount => TotalItems[2].AppliedAmount;

        /// <summary>
        /// Which year's phase-in share applies: each row's own year (All), or last, this or next year for all.
        /// </summary>
        public EuEtsYearViewType YearViewType
        {
            get => yearViewType;
            set
            {
                yearViewType = value;
                Calculate();
            }
        }

        /// <summary>
        /// Works the rows and totals out from the sheet's ports and the vessel's consumption.
        /// </summary>
        public EuEtsViewSection Calculate()
        {
            var ports = (getPorts() ?? new List<HirePortItem>()).Select(port => new Leg(port)).Where(leg => leg.Port != null).ToList();
            var vessel = getVessel();
            var unitPrice = UnitPrice.UnitPrice ?? 0;
            Items = new List<EuEtsViewItem>();

            for (var i = 0; i < ports.Count; i++)
            {
                var port = ports[i];
                var isEu = IsEuPort(port);
                var previousIsEu = i > 0 && IsEuPort(ports[i - 1]);
                var year = GetAppliedYear(port);
                var phaseIn = EuEtsPhaseFactor.GetPhaseInRate(year);

                if (i > 0)
                {
                    var seaRate = isEu && previousIsEu ? 1.0 : isEu || previousIsEu ? 0.5 : 0.0;
                    AddRow(port, "Sea", GetSeaEmission(port, ports[i - 1], vessel), seaRate, seaRate > 0 ? EuEtsPeriodType.Period : EuEtsPeriodType.OutsideEu, year, phaseIn, unitPrice, i, ports.Count, true);
                }

                AddRow(port, "Port", GetPortEmission(port, vessel), isEu ? 1.0 : 0.0, isEu ? EuEtsPeriodType.Period : EuEtsPeriodType.OutsideEuPort, year, phaseIn, unitPrice, i, ports.Count, i == 0);
            }

            var total = TotalItems[0];
            total.Emission = Items.Sum(item => item.Emission);
            total.Quantity = Items.Sum(item => item.EtsTonnes);
            total.EtsRate = total.Emission > 0 ? total.Quantity / total.Emission : null;
            total.AppliedQuantity = Items.Sum(item => item.AppliedTonnes);
            total.AppliedAmount = Items.Sum(item => item.AllowanceAmount);

            var discount = TotalItems[1];
            var share = (discount.DiscountRate ?? 0) / 100.0;
            discount.AppliedQuantity = -total.AppliedQuantity * share;
            discount.AppliedAmount = -total.AppliedAmount * share;

            var net = TotalItems[2];
            net.Emission = total.Emission;
            net.Quantity = total.Quantity;
            net.EtsRate = total.EtsRate;
            net.AppliedQuantity = total.AppliedQuantity + discount.AppliedQuantity;
            net.AppliedAmount = total.AppliedAmount + discount.AppliedAmount;

            OnPropertyChanged(nameof(Items));
            OnPropertyChanged(nameof(TotalItems));
            OnPropertyChanged(nameof(TotalAmount));
            return this;
        }

        private void AddRow(Leg port, string typeName, double emission, double etsRate, EuEtsPeriodType periodType, int year, double phaseIn, double unitPrice, int index, int count, bool isPortFirstRow)
        {
            EuEtsViewItem item;
            if (port.Item is VoyagePortItem voyagePort)
            {
                var voyageItem = new VoyageEuEtsViewItem { PortItem = voyagePort, IsFirstPort = index == 0, IsLastPort = index == count - 1 };
                voyageItem.Key.PortAllowanceOption = port.Option;
                voyageItem.Key.IsEu = voyageItem.Key.IsAllowanceCalculationTarget = port.IsEu;
                item = voyageItem;
            }
            else
            {
                var timeCharterItem = new TimeCharterEuEtsViewItem { PortItem = port.Item as TimeCharterPortItem, IsFirstPort = index == 0, IsLastPort = index == count - 1 };
                timeCharterItem.EtsItem.PortAllowanceOption = port.Option;
                timeCharterItem.EtsItem.IsEu = timeCharterItem.EtsItem.IsAllowanceCalculationTarget = port.IsEu;
                item = timeCharterItem;
            }

            item.Port = port.Item.Port;
            item.PortEuAllowanceOption = port.Option;
            item.TypeName = typeName;
            item.Emission = emission;
            item.EtsRate = etsRate;
            item.AppliedYear = year;
            item.AppliedRate = phaseIn;
            item.IsVisibleContent = true;
            item.IsPortFirstRow = isPortFirstRow;
            item.CalPeriod = new EuEtsCalPeriod { PeriodType = periodType };
            item.AllowanceAmount = item.AppliedTonnes * unitPrice;
            Items.Add(item);
        }

        private static bool IsEuPort(Leg port) => port.IsEu;

        private int GetAppliedYear(Leg port)
        {
            var thisYear = DateTime.Now.Year;
            switch (yearViewType)
            {
                case EuEtsYearViewType.LastYear:
                    return thisYear - 1;
                case EuEtsYearViewType.CurrentYear:
                    return thisYear;
                case EuEtsYearViewType.NextYear:
                    return thisYear + 1;
                default:
                    return (port.Arrival ?? port.Departure ?? DateTime.Now).Year;
            }
        }

        /// <summary>
        /// CO2 of the passage to the port: the sea days (distance / speed, the vessel's laden or
        /// ballast speed where the port has none, or the days from the last port's departure) x the
        /// main engines' laden or ballast and the auxiliaries' sea consumption, x each fuel's Cf; a
        /// sheet's vessel section holds its consumption as rows.
        /// </summary>
        private static double GetSeaEmission(Leg port, Leg previous, VesselData vessel)
        {
            var speeds = vessel?.VesselSpeeds.GetSpeedData(port.SpeedType ?? default);
            var speed = port.Speed ?? (port.Laden ? speeds?.LadenSpeed : speeds?.BallastSpeed);
            var seaDays = port.SeaDays
                ?? (port.Distance > 0 && speed > 0 ? port.Distance / (speed * 24) : null)
                ?? (port.Arrival - previous.Departure)?.TotalDays;
            if (vessel == null || !(seaDays > 0))
                return 0;
            if (vessel is VesselSection section)
                return section.VesselConsumption.GetBunkerConsumptions(port.SpeedType ?? default).Sum(item => Co2(item.BunkerType, item.GetSeaConsumption(port.Laden) * seaDays));

            var consumption = vessel.GetConsumption(port.SpeedType ?? default);
            return new[] { consumption.VesselMainConsumption1, consumption.VesselMainConsumption2 }
                       .Sum(main => Co2(main.BunkerType, (port.Laden ? main.Laden : main.Ballast) * seaDays))
                 + new[] { consumption.VesselSubConsumption1, consumption.VesselSubConsumption2 }
                       .Sum(sub => Co2(sub.BunkerType, sub.Sea * seaDays));
        }

        /// <summary>
        /// CO2 of the stay at the port: the idle and working days x the idle and working consumption.
        /// </summary>
        private static double GetPortEmission(Leg port, VesselData vessel)
        {
            if (vessel == null)
                return 0;

            var idle = port.IdleDays ?? 0;
            var work = port.WorkDays ?? 0;
            if (vessel is VesselSection section)
                return section.VesselConsumption.GetBunkerConsumptions(port.SpeedType ?? default).Sum(item => Co2(item.BunkerType, item.Idle * idle + item.Work * work));
            var consumption = vessel.GetConsumption(port.SpeedType ?? default);
            return new[] { consumption.VesselMainConsumption1, consumption.VesselMainConsumption2 }
                       .Sum(main => Co2(main.BunkerType, main.Idle * idle + main.Work * work))
                 + new[] { consumption.VesselSubConsumption1, consumption.VesselSubConsumption2 }
                       .Sum(sub => Co2(sub.BunkerType, sub.Idle * idle + sub.Work * work));
        }

        private static double Co2(BunkerType? bunkerType, double? fuel) =>
            bunkerType != null && fuel > 0 ? fuel.Value * bunkerType.Value.GetCf() : 0;
    
        /// <summary>
        /// A port of the sheet, with the passage to it, as a voyage or a time charter port item gives them.
        /// </summary>
        private class Leg
        {
            public Leg(HirePortItem item)
            {
                Item = item;
                switch (item)
                {
                    case VoyagePortItem voyage:
                        Port = voyage.Port;
                        Option = voyage.EuAllowanceOption;
                        Distance = voyage.SailDistance ?? voyage.Distance;
                        Speed = voyage.Speed;
                        Laden = voyage.Laden;
                        IdleDays = voyage.IdleDuration;
                        WorkDays = voyage.WorkDuration;
                        Arrival = voyage.Arrival;
                        Departure = voyage.Departure;
                        SpeedType = voyage.SpeedConsumptionOption ?? voyage.SpeedType;
                        break;
                    case TimeCharterPortItem timeCharter:
                        Port = timeCharter.Port;
                        Option = timeCharter.EuEtsOption;
                        Distance = timeCharter.TotalDistance;
                        Speed = timeCharter.TimeSpeed?.Speed;
                        SeaDays = timeCharter.TimeSpeed?.SeaDays;
                        Laden = timeCharter.IsLaden;
                        IdleDays = timeCharter.IdleDays;
                        WorkDays = timeCharter.PortDays - (timeCharter.IdleDays ?? 0);
                        Arrival = timeCharter.ArrivalDate;
                        Departure = timeCharter.DepartureDate;
                        SpeedType = timeCharter.SpeedConsumption;
                        break;
                }
            }

            public HirePortItem Item { get; }
            public Port Port { get; }
            public PortAllowanceOption Option { get; }
            public bool IsEu => Option == PortAllowanceOption.EU_PORT;
            public double? Distance { get; }
            public double? Speed { get; }
            public double? SeaDays { get; }
            public bool Laden { get; }
            public double? IdleDays { get; }
            public double? WorkDays { get; }
            public DateTime? Arrival { get; }
            public DateTime? Departure { get; }
            public SpeedType? SpeedType { get; }
        }
    }
}
