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

	/// <summary>
	/// The quantity the laytime is worked out from: the lumpsum quantity when one is chosen.
	/// </summary>
	public double Quantity
	{
		get => IsCargoLumpsumQuantity ? CargoLumpsumQuantity : EstimationCargoQuantity;
		set
		{
			if (IsCargoLumpsumQuantity)
				CargoLumpsumQuantity = value;
			else
				EstimationCargoQuantity = value;
		}
	}

	/// <summary>
	/// The charter party term the laytime is counted under.
	/// </summary>
	public LaytimeTermType? Term { get; set; }

	public bool IsApplyPortIdle { get; set; }

	public bool IsApplyPortWork { get; set; }

	/// <summary>
	/// The charter party's two terms: the quantity a day worked (amount) and the days it gives.
	/// </summary>
	public double? CPAmount1 { get; set; }

	public double? CPAmount2 { get; set; }

	public double? CPLDDay1 { get; set; }

	public double? CPLDDay2 { get; set; }

	/// <summary>
	/// Despatch per day.
	/// </summary>
	public double? DespatchRate { get; set; }

	/// <summary>
	/// The days the loading or discharging is estimated to take.
	/// </summary>
	public double? ActualLDDay { get; set; }

	/// <summary>
	/// The holidays (in days) the charter party allows for, those during the port stay, and those
	/// of them that are worked all the same.
	/// </summary>
	public double? HolidayConstant { get; set; }

	public double? HolidayToBeWorked { get; set; }

	public double? HolidayDuringPortStay { get; set; }

	public double? AdditionalPortIdleMargin { get; set; }

	/// <summary>
	/// The results: laytime allowed and used (days), demurrage and despatch.
	/// </summary>
	public double? LaytimeAllowed { get; set; }

	public double? LaytimeUsed { get; set; }

	public double? DemurrageAmount { get; set; }

	public double? DespatchAmount { get; set; }
}
