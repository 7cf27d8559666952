namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// The CII rating, from the best (A) to the worst (E).
    /// </summary>
    public enum CiiRatingType
    {
        A,
        B,
        C,
        D,
        E,
    }
}
