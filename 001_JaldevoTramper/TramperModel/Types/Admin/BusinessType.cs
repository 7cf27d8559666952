namespace Jaldevo.Tramper.Types.Admin
{
    /// <summary>
    /// The business a member's licence is for.
    /// </summary>
    public enum BusinessType
    {
        Tramper,
    }
}
