/*
 * Returns the port's consumption option, or the enum's zero value when it is unset.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

public static class PortConsumptionReader
{
    public static PortConsumptionOption GetOption(RoutePortItem port) =>
        port.PortConsumptionOption.GetValueOrDefault();
}
