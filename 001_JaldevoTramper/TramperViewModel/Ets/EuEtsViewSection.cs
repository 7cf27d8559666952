using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Ets;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Ets
{
    /// <summary>
    /// The EU ETS section of a voyage: for each port, the CO2 of the passage to it and of the stay at
    /// it (the fuel the vessel burns at the sheet's distances, speeds and port days, at its daily
    /// consumption, x the fuel's Cf), the share the EU ETS covers (100% within the EU and at berth in
    /// an EU port, 50% into or out of the EU), the year's phase-in share and the allowances' cost;
    /// with the unit price row and the totals (total, discount, net) that its grids show.
    /// </summary>
    public class EuEtsViewSection : ObservableData
    {
        private readonly Func<IList<VoyagePortItem>> getPorts;
        private readonly Func<VesselData> getVessel;
        private EuEtsYearViewType yearViewType;

        public EuEtsViewSection()
            : this(() => new List<VoyagePortItem>(), () => null)
        {
        }

        public EuEtsViewSection(Func<IList<VoyagePortItem>> getPorts, Func<VesselData> getVessel)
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

        public List<VoyageEuEtsViewItem> Items { get; } = new List<VoyageEuEtsViewItem>();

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
            var ports = getPorts() ?? new List<VoyagePortItem>();
            var vessel = getVessel();
            var unitPrice = UnitPrice.UnitPrice ?? 0;
            Items.Clear();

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
                    AddRow(port, "Sea", GetSeaEmission(port, vessel), seaRate, seaRate > 0 ? EuEtsPeriodType.Period : EuEtsPeriodType.OutsideEu, year, phaseIn, unitPrice, i, ports.Count, true);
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

        private void AddRow(VoyagePortItem port, string typeName, double emission, double etsRate, EuEtsPeriodType periodType, int year, double phaseIn, double unitPrice, int index, int count, bool isPortFirstRow)
        {
            var item = new VoyageEuEtsViewItem
            {
                PortItem = port,
                Port = port.Port,
                PortEuAllowanceOption = port.EuAllowanceOption,
                TypeName = typeName,
                Emission = emission,
                EtsRate = etsRate,
                AppliedYear = year,
                AppliedRate = phaseIn,
                IsVisibleContent = true,
                IsPortFirstRow = isPortFirstRow,
                IsFirstPort = index == 0,
                IsLastPort = index == count - 1,
                CalPeriod = new EuEtsCalPeriod { PeriodType = periodType },
            };
            item.Key.PortAllowanceOption = port.EuAllowanceOption;
            item.Key.IsEu = item.Key.IsAllowanceCalculationTarget = port.EuAllowanceOption == PortAllowanceOption.EU_PORT;
            item.AllowanceAmount = item.AppliedTonnes * unitPrice;
            Items.Add(item);
        }

        private static bool IsEuPort(VoyagePortItem port) => port.EuAllowanceOption == PortAllowanceOption.EU_PORT;

        private int GetAppliedYear(VoyagePortItem port)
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
        /// CO2 of the passage to the port: the sea days (distance / speed) x the main engines' laden or
        /// ballast and the auxiliaries' sea consumption, x each fuel's Cf.
        /// </summary>
        private static double GetSeaEmission(VoyagePortItem port, VesselData vessel)
        {
            var distance = port.SailDistance ?? port.Distance;
            if (vessel == null || !(distance > 0) || !(port.Speed > 0))
                return 0;

            var seaDays = distance.Value / (port.Speed.Value * 24);
            var consumption = vessel.GetConsumption(port.SpeedType ?? default);
            return new[] { consumption.VesselMainConsumption1, consumption.VesselMainConsumption2 }
                       .Sum(main => Co2(main.BunkerType, (port.Laden ? main.Laden : main.Ballast) * seaDays))
                 + new[] { consumption.VesselSubConsumption1, consumption.VesselSubConsumption2 }
                       .Sum(sub => Co2(sub.BunkerType, sub.Sea * seaDays));
        }

        /// <summary>
        /// CO2 of the stay at the port: the idle and working days x the idle and working consumption.
        /// </summary>
        private static double GetPortEmission(VoyagePortItem port, VesselData vessel)
        {
            if (vessel == null)
                return 0;

            var idle = port.IdleDuration ?? 0;
            var work = port.WorkDuration ?? 0;
            var consumption = vessel.GetConsumption(port.SpeedType ?? default);
            return new[] { consumption.VesselMainConsumption1, consumption.VesselMainConsumption2 }
                       .Sum(main => Co2(main.BunkerType, main.Idle * idle + main.Work * work))
                 + new[] { consumption.VesselSubConsumption1, consumption.VesselSubConsumption2 }
                       .Sum(sub => Co2(sub.BunkerType, sub.Idle * idle + sub.Work * work));
        }

        private static double Co2(BunkerType? bunkerType, double? fuel) =>
            bunkerType != null && fuel > 0 ? fuel.Value * bunkerType.Value.GetCf() : 0;
    }
}
