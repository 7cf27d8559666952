using Jaldevo.Tramper.Types.Voyage;

public static class PortPredicateChecker
{
	public static bool bqyd(VoyagePortItem port) => InstanceHolder2692.HasConsumption(port);
}
