namespace Jaldevo.Tramper.Types;

/// <summary>
/// The cargo quantity an estimated laytime is worked out from: the estimated quantity, or a
/// lumpsum quantity when one is chosen.
/// </summary>
public class PortLaytimeEstimation
{
	public double EstimationCargoQuantity { get; set; }

	public double CargoLumpsumQuantity { get; set; }

	public bool IsCargoLumpsumQuantity { get; set; }
}
