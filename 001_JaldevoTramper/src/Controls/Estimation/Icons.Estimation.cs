namespace Jaldevo.Tramper.Icons
{
    /// <summary>
    /// Resource keys of the estimation sheets' icons.
    /// </summary>
    public static class Estimation
    {
        public const string SheetRename = nameof(SheetRename);
    }
}
