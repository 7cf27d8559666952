namespace Jaldevo.Tramper.Types;

public class PortLaytime
{
	public double Total { get; set; }

	/// <summary>
	/// The port the laytime is counted at.
	/// </summary>
	public int? PortId { get; set; }

	/// <summary>
	/// The laytime group the port's laytime is counted in; null when it is counted alone.
	/// </summary>
	public LaytimeGroup Group { get; set; }

	public LaytimeCondition Condition { get; set; } = new LaytimeCondition();

	public LaytimeMode Mode { get; set; }

	public LaytimeCalculation Calculation { get; set; } = new LaytimeCalculation();

	public string EstimationCreatedDate { get; set; }

	public string OperationCreatedDate { get; set; }

	/// <summary>
	/// The date the laytime was created for the given mode: estimation, else operation.
	/// </summary>
	public string GetCreatedDate(LaytimeMode mode) => mode == LaytimeMode.Estimation ? EstimationCreatedDate : OperationCreatedDate;

	public PortLaytime Clone() => (PortLaytime)MemberwiseClone();

	public PortLaytimeEstimation Estimation { get; set; } = new PortLaytimeEstimation();

	public PortLaytimeOperation Operation { get; set; } = new PortLaytimeOperation();
}
