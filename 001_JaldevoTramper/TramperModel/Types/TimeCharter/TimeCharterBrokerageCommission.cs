namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The brokerage and address commission rates of a time charter party or one of its periods.
    /// </summary>
    public class TimeCharterBrokerageCommission
    {
        public double? Brokerage { get; set; }

        public double? AddressCommission { get; set; }
    }
}
