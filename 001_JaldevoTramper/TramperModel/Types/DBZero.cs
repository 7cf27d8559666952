namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A flag as the database stores it: 0 or 1.
    /// </summary>
    public enum DBZero
    {
        Zero = 0,
        One = 1,
    }
}
