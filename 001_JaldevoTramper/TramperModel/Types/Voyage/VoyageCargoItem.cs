namespace Jaldevo.Tramper.Types.Voyage;

public class VoyageCargoItem : RouteCargoItem
{
	public double? Quantity { get; set; }

	public double? GetCargoQuantity()
	{
		return Quantity;
	}
}
