internal static class ContextFactory
{
    /// <summary>
    /// A new port predicate of BunkerSimulatorReport2, with no port yet.
    /// </summary>
    public static BunkerSimulatorReport2.PortEqualsPredicate bqxx() => new BunkerSimulatorReport2.PortEqualsPredicate();
}
