using Jaldevo.Tramper.Types.Voyage;

public static class PortActivityChecker
{
    /// <summary>
    /// Whether the port is still in the voyage.
    /// </summary>
    public static bool bfnk(VoyagePortItem item) => !item.IsRemoved;
}
