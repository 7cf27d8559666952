namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// A row of the time charter analysis: a sub hire, head hire and duration a step from the
    /// sheet's, and the charter's figures with them; or a bunker cost a day and its profit.
    /// </summary>
    public class TimeCharterAnalysisViewItem
    {
        public double SubHire { get; set; }

        public double Duration { get; set; }

        public double NetHireRevenue { get; set; }

        public double HeadHire { get; set; }

        public double NetHireExpense { get; set; }

        public double OperationRevenue { get; set; }

        public double OperationExpense { get; set; }

        public double ProfitLoss { get; set; }

        public double BunkerDuration { get; set; }

        public double BunkerTotalCost { get; set; }

        public double BunkerProfitLoss { get; set; }

        /// <summary>
        /// The unit price of each of the sheet's bunkers at the step, in the order of the bunker
        /// columns.
        /// </summary>
        public double? Bunker1UnitPrice { get; set; }

        public double? Bunker2UnitPrice { get; set; }

        public double? Bunker3UnitPrice { get; set; }

        public double? Bunker4UnitPrice { get; set; }

        public double? Bunker5UnitPrice { get; set; }

        /// <summary>
        /// Gives the bunker columns the unit prices, first to fifth.
        /// </summary>
        public void SetBunkerUnitPrices(System.Collections.Generic.IList<double?> unitPrices)
        {
            double? Price(int index) => index < unitPrices.Count ? unitPrices[index] : null;
            (Bunker1UnitPrice, Bunker2UnitPrice, Bunker3UnitPrice, Bunker4UnitPrice, Bunker5UnitPrice) = (Price(0), Price(1), Price(2), Price(3), Price(4));
        }
    }
}
