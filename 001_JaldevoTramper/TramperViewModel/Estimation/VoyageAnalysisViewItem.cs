namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// A row of the voyage analysis: a freight, quantity and daily hire a step from the sheet's,
    /// and the voyage's figures with them; or a bunker consumption and its cost and profit.
    /// </summary>
    public class VoyageAnalysisViewItem : AnalysisStepBunkerPrices
    {
        public double Freight { get; set; }

        public double Quantity { get; set; }

        public double Revenue { get; set; }

        public double DailyHire { get; set; }

        public double TotalHire { get; set; }

        /// <summary>
        /// The charter base: the voyage result before hire, a day.
        /// </summary>
        public double? CBase { get; set; }

        public double OperationExpense { get; set; }

        public double ProfitLoss { get; set; }

        public double BunkerQuantity { get; set; }

        public double BunkerTotalCost { get; set; }

        public double BunkerProfitLoss { get; set; }
    }
}
