using Jaldevo.Tramper.Types.Voyage;

public static class EmissionTypeChecker
{
	public static bool bqxz(VoyagePortItem port) => InstanceHolder2632.IsPriced(port);
}
