namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// How a voyage's freight is rated: per ton of cargo or as a lump sum.
    /// </summary>
    public enum FreightRateType
    {
        PerTon,
        LumpSum,
    }
}
