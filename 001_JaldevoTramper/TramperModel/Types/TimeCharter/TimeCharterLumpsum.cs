namespace Jaldevo.Tramper.Types.TimeCharter;

/// <summary>
/// A lump sum paid instead of a rate.
/// </summary>
public class TimeCharterLumpsum
{
	public bool IsEnabled { get; set; }

	public double? Amount { get; set; }
}
