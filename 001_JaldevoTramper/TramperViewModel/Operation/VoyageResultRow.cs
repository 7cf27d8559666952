using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The row of an operation voyage sheet's result section (its expense and result grids): the
    /// figures of the voyage's worked-out result and the sheet's hire, read from the sheet each time
    /// they are read; the rates and the hire the grids edit are written to the sheet.
    /// </summary>
    public class VoyageResultRow
    {
        private readonly VoyageVM voyage;

        public VoyageResultRow(VoyageVM voyage)
        {
            this.voyage = voyage;
        }

        private VoyageSheet Sheet => voyage.Sheet;

        private VoyageResult Result => Sheet.VoyageResultSection.ResultPlus;

        private VoyageResultSection Section => Sheet.VoyageResultSection;

        public double DemDes => Result.DemDes;

        public double FreightTax => Result.FreightTax;

        public double LinerTerm => Result.LinerTerm;

        public double AddComm => Result.Commission;

        public double Brokerage => Result.Brokerage;

        public double ServiceCharge => Result.ServiceCharge;

        public double SwapCommission => Result.SwapCommission;

        /// <summary>
        /// The rates of the freight the expense grid takes; the result section keeps them.
        /// </summary>
        public double? ServiceChargeRate { get => Section.ServiceChargeRate; set => Section.ServiceChargeRate = value; }

        public double? BrokerageRate { get => Section.BrokerageRate; set => Section.BrokerageRate = value; }

        public double? SwapCommissionRate { get => Section.SwapCommissionRate; set => Section.SwapCommissionRate = value; }

        public double Ilohc => Result.Ilohc;

        public double BallastBonus => Result.BallastBonus;

        public double BunkerExpense => Result.BunkerCost;

        public double PortCharge => Result.PortCharge;

        public double Cev => Result.Cev;

        public double Emission => Result.EmissionCost;

        public double OffHire => Result.OffHireDays;

        /// <summary>
        /// The other expenses (the others window's and the extra costs).
        /// </summary>
        public double Others => Result.OtherExpense;

        /// <summary>
        /// The daily hire the result grid edits, and the hire it comes to.
        /// </summary>
        public double? Hire { get => Sheet.Hire.Rate; set => Sheet.Hire.Rate = value; }

        public double HireExpense => Result.HireExpense;

        /// <summary>
        /// The result section's address commission rate (of the freight) and extra costs, which the
        /// result grid takes beside the hire.
        /// </summary>
        public double? AddCommRate { get => Section.AddCommRate; set => Section.AddCommRate = value; }

        public double? ExtraCosts { get => Section.ExtraCosts; set => Section.ExtraCosts = value; }

        public double TotalDays => Result.TotalDays;

        public double? Tce => Result.Tce;
    }
}
