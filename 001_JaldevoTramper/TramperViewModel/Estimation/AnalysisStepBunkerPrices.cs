namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// A step row of the voyage and time charter analysis windows: the unit price of each of the
    /// sheet's bunkers at the step, in the order of the bunker columns.
    /// </summary>
    public abstract class AnalysisStepBunkerPrices
    {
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
