using System.Linq;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The result figures of a voyage sheet, worked out from what is entered in it.
    /// </summary>
    public class VoyageResult
    {
        /// <summary>
        /// The freight of the cargoes: quantity times freight rate.
        /// </summary>
        public double Revenue { get; set; }

        public double Commission { get; set; }

        public double Brokerage { get; set; }

        public double FreightTax { get; set; }

        public double LinerTerm { get; set; }

        /// <summary>
        /// The service charge and swap commission: their rates (the result section's) of the freight.
        /// </summary>
        public double ServiceCharge { get; set; }

        public double SwapCommission { get; set; }

        public double BunkerCost { get; set; }

        public double PortCharge { get; set; }

        public double OtherExpense { get; set; }

        public double OtherIncome { get; set; }

        public double HireExpense { get; set; }

        /// <summary>
        /// The ILOHC, the ballast bonus (its lump sum, or its net amount when given in detail) and
        /// the emission cost entered for the voyage: expenses of the voyage.
        /// </summary>
        public double Ilohc { get; set; }

        public double BallastBonus { get; set; }

        public double EmissionCost { get; set; }

        /// <summary>
        /// The CEV over the voyage's days: its lump sum, or its unit amount a day, or a month of 30
        /// days (the two rate types its window offers).
        /// </summary>
        public double Cev { get; set; }

        /// <summary>
        /// The demurrage earned less the despatch paid at the ports, as their laytimes give them:
        /// counted in the profit beside the freight.
        /// </summary>
        public double DemDes { get; set; }

        /// <summary>
        /// The days the vessel was off hire (the sheet's off-hire items): no hire is paid for them.
        /// </summary>
        public double OffHireDays { get; set; }

        /// <summary>
        /// The expenses of the voyage before hire: commissions, brokerage, freight tax, liner term, service
        /// charge, swap commission, bunkers, port charges, other expenses, ILOHC, ballast bonus, emission
        /// cost and CEV.
        /// </summary>
        public double VoyageExpense { get; set; }

        public double TotalExpense { get; set; }

        public double Profit { get; set; }

        public double SeaDays { get; set; }

        public double PortDays { get; set; }

        public double TotalDays { get; set; }

        /// <summary>
        /// The time charter equivalent: the voyage result before hire, a day; null without days.
        /// </summary>
        public double? Tce { get; set; }

        /// <summary>
        /// Works the figures out from the sheet: the cargoes' freight and commissions, the days at
        /// sea (distance over speed, each leg laden or in ballast as the rotation gives; each port
        /// keeps its own) and in port
        /// (idle and work), the bunker rows (consumption a day times days, times unit price), port
        /// charges, ILOHC, ballast bonus, emission cost, CEV, the ports' demurrage and despatch, other
        /// costs and incomes and hire (none for the days off hire).
        /// </summary>
        public void Calculate(VoyageSheet sheet)
        {
            sheet.SetLadenLegs();
            var section = sheet.VoyageResultSection;
            var cargos = sheet.CargoSection.Cargos.Where(cargo => cargo != null).ToList();
            Revenue = cargos.Sum(cargo => cargo.Revenue);
            Commission = cargos.Sum(cargo => cargo.Revenue * cargo.AComm.GetValueOrDefault() / 100)
                + Revenue * section.AddCommRate.GetValueOrDefault() / 100;
            Brokerage = cargos.Sum(cargo => cargo.Revenue * cargo.Brokerage.GetValueOrDefault() / 100)
                + Revenue * section.BrokerageRate.GetValueOrDefault() / 100;
            FreightTax = cargos.Sum(cargo => cargo.Revenue * (cargo.FrtTax.GetValueOrDefault() + cargo.FrtTax2.GetValueOrDefault()) / 100);
            LinerTerm = cargos.Sum(cargo => cargo.Revenue * (cargo.LinerTerm.GetValueOrDefault() + cargo.LinerTermDiscount.GetValueOrDefault()) / 100);
            ServiceCharge = Revenue * section.ServiceChargeRate.GetValueOrDefault() / 100;
            SwapCommission = Revenue * section.SwapCommissionRate.GetValueOrDefault() / 100;

            var speedType = sheet.VesselSection.SpeedType;
            var quantities = sheet.GetConsumedBunkerTypes(speedType).ToDictionary(type => type, type => 0.0);
            SeaDays = 0;
            PortDays = 0;
            foreach (var port in sheet.GetActivePorts())
            {
                SeaDays += port.SeaDays = sheet.GetSeaDays(port, speedType);
                PortDays += sheet.GetPortDays(port);
                foreach (var bunkerType in quantities.Keys.ToList())
                    quantities[bunkerType] += sheet.GetSeaConsumption(port, bunkerType, speedType) + sheet.GetPortConsumption(port, bunkerType, speedType);
            }
            TotalDays = SeaDays + PortDays;

            foreach (var bunkerType in quantities.Keys.Where(type => sheet.Items.All(row => row.BunkerType != type)))
                sheet.Items.Add(new BunkerExpense { BunkerType = bunkerType });
            foreach (var row in sheet.Items)
            {
                if (!row.IsFixed && quantities.TryGetValue(row.BunkerType, out var quantity))
                    row.Quantity = quantity;
                if (row.UnitPrice?.Value == null)
                    row.UnitPrice = new Currency.CurrencyData { Value = sheet.GetBunkerUnitPrice(row.BunkerType) };
                row.Duration = TotalDays;
                row.Price = row.Quantity.GetValueOrDefault() * row.UnitPrice?.Value.GetValueOrDefault() ?? 0;
            }
            sheet.UsedBunkerTypes.Clear();
            sheet.UsedBunkerTypes.AddRange(sheet.Items.Where(row => !row.IsDummy).Select(row => row.BunkerType).Distinct());
            BunkerCost = sheet.Items.Where(row => !row.IsDummy).Sum(row => row.Price.GetValueOrDefault());

            PortCharge = sheet.GetActivePorts().Sum(port =>
                port.PortChargeLumpSum ?? (port.PortCharge?.PortChargeItems.Count > 0 ? port.PortCharge.PortChargeItems.Sum(item => item.Amount.GetValueOrDefault()) : port.TotalPortChargeAmount));
            OtherExpense = (sheet.Others?.Expense.Items.Sum(item => item.Amount.GetValueOrDefault()) ?? 0) + section.ExtraCosts.GetValueOrDefault();
            OtherIncome = sheet.Others?.Income.Items.Sum(item => item.Amount.GetValueOrDefault()) ?? 0;
            OffHireDays = sheet.OffHireItems.Sum(item => item.OffHireDays.GetValueOrDefault());
            HireExpense = sheet.Hire.Rate.GetValueOrDefault() * (TotalDays - OffHireDays);
            // The estimation keeps them on the sheet, the operation by cargo (an estimate's become its active
            // cargo's when the operation is made; a voyage without cargo keeps the sheet's): each counts once.
            Ilohc = sheet.Ilohc.GetValueOrDefault() + cargos.Sum(cargo => cargo.VoyageIlohc.GetValueOrDefault());
            BallastBonus = new[] { sheet.BallastBonus }.Concat(cargos.Select(cargo => cargo.BallastBonus))
                .Sum(bonus => (bonus?.UseLumpsum == true ? bonus.Lumpsum : bonus?.NetBB).GetValueOrDefault());
            EmissionCost = sheet.GetOtherIncomeCarbonEmissionCost();
            var cev = sheet.Cev;
            Cev = (cev?.IsLumpSum == true ? cev.LumpSum : cev?.Rate * (cev?.RateType == CevRateType.Monthly ? TotalDays / 30 : TotalDays)).GetValueOrDefault();
            DemDes = sheet.GetActivePorts().Sum(port => port.Demurrage.GetValueOrDefault() - port.Despatch.GetValueOrDefault());

            VoyageExpense = Commission + Brokerage + FreightTax + LinerTerm + ServiceCharge + SwapCommission + BunkerCost + PortCharge + OtherExpense + Ilohc + BallastBonus + EmissionCost + Cev;
            TotalExpense = VoyageExpense + HireExpense;
            Profit = Revenue + DemDes + OtherIncome - TotalExpense;
            Tce = TotalDays > 0 ? (Revenue + DemDes + OtherIncome - VoyageExpense) / TotalDays : (double?)null;
        }
    }
}
