internal static class StaticFieldInitializer
{
    /// <summary>
    /// The one port delegate cache of BunkerSimulatorReport2.
    /// </summary>
    public static BunkerSimulatorReport2.PortDelegateCache bqyf() => new BunkerSimulatorReport2.PortDelegateCache();
}
