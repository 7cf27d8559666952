namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// The quantity supplied to a port row of the time charter out bunker simulator.
    /// </summary>
    public class TimeCharterOutSupplyQuantity
    {
        public double? Quantity { get; set; }
    }
}
