namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of the interactive analysis of a cargo relet: the profit for a quantity and the
    /// head and sub freights, or the sub freight that earns a profit.
    /// </summary>
    public class CargoReletInteractiveAnalysisVM
    {
        public double Quantity { get; private set; }

        public double Profit { get; private set; }

        public double HeadFreight { get; private set; }

        public double SubFreight { get; private set; }

        public void SetQuantity(double quantity)
        {
            Quantity = quantity;
            Profit = (SubFreight - HeadFreight) * Quantity;
        }

        public void SetProfit(double profit)
        {
            Profit = profit;
            if (Quantity != 0)
            {
                SubFreight = HeadFreight + Profit / Quantity;
            }
        }

        public void SetHeadFreight(double headFreight)
        {
            HeadFreight = headFreight;
            Profit = (SubFreight - HeadFreight) * Quantity;
        }

        public void SetSubFreight(double subFreight)
        {
            SubFreight = subFreight;
            Profit = (SubFreight - HeadFreight) * Quantity;
        }
    }
}
