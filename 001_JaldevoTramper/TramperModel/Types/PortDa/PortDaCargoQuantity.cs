namespace Jaldevo.Tramper.Types.PortDa
{
    /// <summary>
    /// The cargo quantity of a port disbursement account: one quantity, or a range up to a maximum.
    /// </summary>
    public class PortDaCargoQuantity
    {
        public bool IsRange { get; set; }

        public double Quantity { get; set; }

        public double? MinQuantity { get; set; }

        public double? MaxQuantity { get; set; }

        public UnitType? UnitType { get; set; }
    }
}
