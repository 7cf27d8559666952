/*
 * Keeps profit equal to quantity times freight minus hire. Updating the quantity, hire or freight
 * recomputes the profit, and updating the profit solves for the freight. Bunker unit prices are
 * only stored. Values change only through the Update methods, and nothing notifies a view.
 */
namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of the interactive analysis of a voyage: the profit for a quantity, a freight, a
    /// hire and the bunker prices.
    /// </summary>
    public class VoyageInteractiveAnalysisVM
    {
        public double Quantity { get; private set; }

        public double Profit { get; private set; }

        public double Hire { get; private set; }

        public double Freight { get; private set; }

        public double Bunker1UnitPrice { get; private set; }

        public double Bunker2UnitPrice { get; private set; }

        public double Bunker3UnitPrice { get; private set; }

        public double Bunker4UnitPrice { get; private set; }

        public double Bunker5UnitPrice { get; private set; }

        public void UpdateQuantity(double quantity)
        {
            Quantity = quantity;
            // Example: quantity 50000 at freight 12 with hire 100000 gives a profit of 500000.
            Profit = Quantity * Freight - Hire;
        }

        /// <summary>
        /// The freight that earns the profit.
        /// </summary>
        public void UpdateProfit(double profit)
        {
            Profit = profit;
            // With a zero quantity, no freight earns the profit, so the freight keeps its value.
            // Example: quantity 50000, hire 100000 and profit 500000 give a freight of 12.
            if (Quantity != 0)
            {
                Freight = (Profit + Hire) / Quantity;
            }
        }

        public void UpdateHire(double hire)
        {
            Hire = hire;
            Profit = Quantity * Freight - Hire;
        }

        public void UpdateFreight(double freight)
        {
            Freight = freight;
            Profit = Quantity * Freight - Hire;
        }

        public void UpdateBunker1UnitPrice(double unitPrice)
        {
            Bunker1UnitPrice = unitPrice;
        }

        public void UpdateBunker2UnitPrice(double unitPrice)
        {
            Bunker2UnitPrice = unitPrice;
        }

        public void UpdateBunker3UnitPrice(double unitPrice)
        {
            Bunker3UnitPrice = unitPrice;
        }

        public void UpdateBunker4UnitPrice(double unitPrice)
        {
            Bunker4UnitPrice = unitPrice;
        }

        public void UpdateBunker5UnitPrice(double unitPrice)
        {
            Bunker5UnitPrice = unitPrice;
        }
    }
}
