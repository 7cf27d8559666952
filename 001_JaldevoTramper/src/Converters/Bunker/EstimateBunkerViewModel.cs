/*
 * A plain data holder for three nullable bunker quantities: received, remaining and the overall
 * quantity.
 */
namespace Jaldevo.Tramper.ViewModels.TimeCharter.EstimateBunkers
{
    public class EstimateBunkerViewModel
    {
        public double? ReceivedQuantity { get; set; }

        public double? RemainingQuantity { get; set; }

        public double? Quantity { get; set; }
    }
}
