namespace Jaldevo.Tramper.Types.TimeCharter;

/// <summary>
/// A sub charter party nested under a time charter's charter party.
/// </summary>
public class TimeCharterSubCpItem
{
	public TimeCharterCp SubCp { get; set; } = new TimeCharterCp();
}
