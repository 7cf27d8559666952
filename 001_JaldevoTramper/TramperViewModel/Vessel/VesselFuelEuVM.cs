using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Fuel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    /// <summary>
    /// The FuelEU Maritime figures of a vessel's voyages (Regulation (EU) 2023/1805): for each voyage,
    /// the energy of the fuel burnt (t x LCV), its well-to-wake GHG intensity, the compliance balance
    /// against the year's target (91.16 gCO2e/MJ less 2% from 2025, 6% from 2030, 14.5% from 2035, 31%
    /// from 2040, 62% from 2045, 80% from 2050) and the penalty of a deficit (2,400 EUR per tonne of
    /// VLSFO-equivalent energy), in euro and, at the exchange rate, in the sheet's currency.
    /// </summary>
    public class VesselFuelEuVM : ObservableData
    {
        private const double ReferenceGhgIntensity = 91.16;
        private const double PenaltyPerVlsfoTonne = 2400;
        private const double VlsfoEnergyPerTonne = 41000;

        public VesselData Vessel { get; set; }

        public int Year { get; set; } = DateTime.Now.Year;

        public IpccReportType IpccReportType { get; set; }

        public double? ExchangeRate { get; private set; }

        /// <summary>
        /// The vessel's voyages with the fuel they burnt (bunker type name, tonnes).
        /// </summary>
        public List<VesselFuelEuWorkbookItem> WorkbookItems { get; } = new List<VesselFuelEuWorkbookItem>();

        /// <summary>
        /// The fuel burnt on all the voyages, by bunker type name.
        /// </summary>
        public WorkbookBunkerConsumptionCollection Consumptions { get; } = new WorkbookBunkerConsumptionCollection();

        public double? TargetGhgIntensity { get; private set; }

        public double? ActualGhgIntensity { get; private set; }

        public double? ComplianceBalance { get; private set; }

        public double? Penalty { get; private set; }

        public double? PenaltyAmount { get; private set; }

        /// <summary>
        /// The year's target GHG intensity (gCO2e/MJ).
        /// </summary>
        public static double GetTargetGhgIntensity(int year)
        {
            var reduction = year >= 2050 ? 80 : year >= 2045 ? 62 : year >= 2040 ? 31 : year >= 2035 ? 14.5 : year >= 2030 ? 6 : year >= 2025 ? 2 : 0;
            return ReferenceGhgIntensity * (1 - reduction / 100);
        }

        /// <summary>
        /// Works the voyages' and the total figures out from the fuel burnt.
        /// </summary>
        public void Recalculate()
        {
            var gwp = IpccReportType.ToGwpFactor();
            var target = GetTargetGhgIntensity(Year);
            TargetGhgIntensity = target;

            foreach (var item in WorkbookItems)
            {
                var (energy, ghg) = Sum(item.FuelEuBunkers, gwp);
                item.ActualGhgIntensity = energy > 0 ? ghg / energy : (double?)null;
                item.ComplianceBalance = energy > 0 ? (target - item.ActualGhgIntensity) * energy : null;
                item.Cost.LocalAmount = GetPenalty(item.ComplianceBalance, item.ActualGhgIntensity);
                item.Cost.Amount = item.Cost.LocalAmount * ExchangeRate;
            }

            Consumptions.Clear();
            Consumptions.AddRange(WorkbookItems.SelectMany(item => item.FuelEuBunkers)
                .GroupBy(bunker => bunker.Key)
                .Select(group => new WorkbookBunkerConsumption { Key = group.Key, Consumption = group.Sum(bunker => bunker.Consumption ?? 0) }));

            var (totalEnergy, totalGhg) = Sum(Consumptions, gwp);
            ActualGhgIntensity = totalEnergy > 0 ? totalGhg / totalEnergy : (double?)null;
            ComplianceBalance = totalEnergy > 0 ? (target - ActualGhgIntensity) * totalEnergy : null;
            Penalty = GetPenalty(ComplianceBalance, ActualGhgIntensity);
            PenaltyAmount = Penalty * ExchangeRate;
            OnPropertyChanged(string.Empty);
        }

        public void ApplyExchangeRate(double? exchangeRate)
        {
            ExchangeRate = exchangeRate;
            Recalculate();
        }

        /// <summary>
        /// Takes the vessel again as the vessel database holds it and works the figures out again.
        /// </summary>
        public void UpdateVesselModel()
        {
            if (Vessel?.VesselId is int vesselId)
                Vessel = VesselListVM.ReadStoredVessel(vesselId) ?? Vessel;
            Recalculate();
        }

        /// <summary>
        /// The energy (MJ) and the well-to-wake GHG (gCO2e) of the fuel burnt.
        /// </summary>
        public static (double energy, double ghg) Sum(IEnumerable<WorkbookBunkerConsumption> bunkers, GwpFactor gwp)
        {
            double energy = 0, ghg = 0;
            foreach (var bunker in bunkers.Where(b => b.Consumption > 0))
            {
                var bunkerType = Enum.TryParse(bunker.Key, true, out BunkerType parsed) ? parsed : BunkerType.VLSFO;
                var mj = bunker.Consumption.Value * 1000000 * bunkerType.ToGhgFactor().Lcv;
                energy += mj;
                ghg += mj * bunkerType.GetWellToWake(gwp);
            }
            return (energy, ghg);
        }

        /// <summary>
        /// The penalty (EUR) of a compliance deficit (gCO2e): |CB| / (actual intensity x 41,000 MJ/t) x 2,400.
        /// </summary>
        private static double? GetPenalty(double? complianceBalance, double? actualGhgIntensity) =>
            complianceBalance < 0 && actualGhgIntensity > 0
                ? -complianceBalance / (actualGhgIntensity * VlsfoEnergyPerTonne) * PenaltyPerVlsfoTonne
                : complianceBalance != null ? 0 : (double?)null;
    }
}
