namespace Jaldevo.Tramper.Types.Bunker
{
    public class PortBunkerItem
    {
        public double? OffHireQuantity { get; set; }

        public double? CanBeSuppliedQuantity { get; set; }
    }
}
