using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.TimeCharter;

/// <summary>
/// The brokerage of a charter party or of one of its periods: its brokers and a lump sum.
/// </summary>
public class TimeCharterBrokerage
{
	public List<Commission> Brokers { get; } = new List<Commission>();

	public TimeCharterLumpsum Lumpsum { get; } = new TimeCharterLumpsum();
}
