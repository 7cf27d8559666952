using Jaldevo.Tramper.Types.TimeCharter;

/// <summary>
/// The tests the port rotation report picks its last port with.
/// </summary>
public sealed class PredicateCache
{
    public static readonly PredicateCache Instance = new PredicateCache();

    /// <summary>
    /// A port row counts once it names a port.
    /// </summary>
    public bool IsValidItem(TimeCharterOutPortItem item)
    {
        return item.Port != null && !item.IsEmpty;
    }

    /// <summary>
    /// A counted port the vessel is on hire at.
    /// </summary>
    public bool IsSelectableItem(TimeCharterOutPortItem item)
    {
        return IsValidItem(item) && !item.IsOffHire;
    }
}
