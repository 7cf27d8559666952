namespace Jaldevo.Tramper.ViewModel.Brokerage
{
    /// <summary>
    /// How a time charter brokerage is given: as a rate, or as a total typed in.
    /// </summary>
    public enum TimeCharterBrokerageRateType
    {
        Rate,
        ManualTotal,
    }
}
