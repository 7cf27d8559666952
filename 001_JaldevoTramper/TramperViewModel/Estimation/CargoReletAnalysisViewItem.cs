namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// A row of the cargo relet analysis: a quantity and the freights, with what they give.
    /// </summary>
    public class CargoReletAnalysisViewItem
    {
        public double Quantity { get; set; }

        public double HeadFreightTce { get; set; }

        public double SubFreightTce { get; set; }

        public double HeadTotalRevenue => Quantity * HeadFreightTce;

        public double SubTotalRevenue => Quantity * SubFreightTce;

        public double HeadTotalExpense { get; set; }

        public double SubTotalExpense { get; set; }

        /// <summary>
        /// What the head charter party (the charterer) pays net, less what is paid net to the
        /// owner under the sub charter party: the sheet's profit for the row's figures.
        /// </summary>
        public double ProfitLoss => (HeadTotalRevenue - HeadTotalExpense) - (SubTotalRevenue - SubTotalExpense);
    }
}
