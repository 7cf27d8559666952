namespace Jaldevo.Tramper.Types.TimeCharter;

public class TimeCharterPortTotal : PortTotal
{
	public double OffHireDays { get; set; }

	public double HireDays { get; set; }
}
