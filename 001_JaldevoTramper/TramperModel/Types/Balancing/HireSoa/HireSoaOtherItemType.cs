namespace Jaldevo.Tramper.Types.Balancing.HireSoa
{
    /// <summary>
    /// The type of an other item of a hire statement; a lumpsum item is entered as a fixed amount.
    /// </summary>
    public enum HireSoaOtherItemType
    {
        Lumpsum,
    }
}
