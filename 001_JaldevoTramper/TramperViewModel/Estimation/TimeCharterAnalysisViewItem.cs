namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// A row of the time charter analysis: a sub hire, head hire and duration a step from the
    /// sheet's, and the charter's figures with them; or a bunker cost a day and its profit.
    /// </summary>
    public class TimeCharterAnalysisViewItem : AnalysisStepBunkerPrices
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
    }
}
