using Jaldevo.Tramper.Types.Voyage;

public static class ItemFlagChecker
{
    /// <summary>
    /// Whether the port is removed from the voyage.
    /// </summary>
    public static bool bfna(VoyagePortItem item) => item.IsRemoved;
}
