namespace Jaldevo.Tramper.Types;

/// <summary>
/// The cargo quantity an operation laytime is worked out from: the order quantity of the
/// estimation, or a lumpsum order quantity when one is chosen.
/// </summary>
public class PortLaytimeOperationCargo
{
	public double EstimationOrder { get; set; }

	public double LumpsumOrderQuantity { get; set; }

	public bool IsLumpsumOrderQuantity { get; set; }
}
