using Jaldevo.Tramper.Types.Voyage;

public static class PortItemIdAccessor
{
	public static bool bfss(VoyagePortItem port) => PortBunkerChecker.IsFilled(port);
}
