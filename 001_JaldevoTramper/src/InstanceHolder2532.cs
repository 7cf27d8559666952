using Jaldevo.Tramper.Types;
using Jaldevo.Types;

public static class InstanceHolder2532
{
    public static bool IsExcluded(RoutePortItem port) =>
        port.PortConsumptionOption == PortConsumptionOption.Exclude;
}
