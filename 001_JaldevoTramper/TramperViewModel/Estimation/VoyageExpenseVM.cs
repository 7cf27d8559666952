namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The expenses and results of a voyage sheet, a column each.
    /// </summary>
    public class VoyageExpenseVM
    {
        public double? AddComm { get; set; }

        public double? B_Hsd_s { get; set; }

        public double? BallastBonus { get; set; }

        public double? Brokerage { get; set; }

        public double? BrokerageRate { get; set; }

        public double? BunkerExpense { get; set; }

        public double? C_Comm { get; set; }

        public double? C_Ev { get; set; }

        public double? CharterBase { get; set; }

        public double? Dem_Des_Ldt { get; set; }

        public double? Emission { get; set; }

        public double? ExtraCosts { get; set; }

        public double? FreightTax { get; set; }

        public double? LinerTerm { get; set; }

        public double? PortCharge { get; set; }

        public double? UnitHire { get; set; }

        /// <summary>
        /// The freight of the cargoes.
        /// </summary>
        public double? Revenue { get; set; }

        public double? TotalDays { get; set; }

        public double? Profit { get; set; }

        /// <summary>
        /// The column of the button that opens the other expenses.
        /// </summary>
        public object OthersButton { get; set; }
    }
}
