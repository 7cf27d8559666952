using Jaldevo.Tramper.Types;
using Jaldevo.Types;

public static class PortConsumptionOptionReader
{
	public static PortConsumptionOption? bfsu(RoutePortItem port) => port.PortConsumptionOption;
}
