namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The kind of a row of the bunker calculator's price grids: a bunker type or a price line.
    /// </summary>
    public enum TimeCharterBunkerCalculatorPriceViewType
    {
        IFO,
        VLSFO,
        SUB,
        AP,
        RO,
        YP,
    }
}
