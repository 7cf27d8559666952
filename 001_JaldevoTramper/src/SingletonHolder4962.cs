using Jaldevo.Tramper.Types;

public static class SingletonHolder4962
{
    /// <summary>
    /// A port whose consumption is excluded from the simulation.
    /// </summary>
    public static bool IsExempt(HirePortItem port) => InstanceHolder2532.IsExcluded(port);
}
