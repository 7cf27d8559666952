namespace Jaldevo.Tramper.Types.Enums
{
    /// <summary>
    /// What a ballast bonus brokerage row is charged on.
    /// </summary>
    public enum BallastBonusBrokerageRevenueType
    {
        Revenue,
        AddressCommission,
    }
}
