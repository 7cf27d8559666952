namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Whether an off-hire happened in ballast or laden.
    /// </summary>
    public enum OffHireSailingType
    {
        None,
        Ballast,
        Laden,
        InPort,
        OutPort,
        Port,
        Sea,
    }
}
