namespace Jaldevo.Tramper.Types;

/// <summary>
/// What a laytime is counted for.
/// </summary>
public enum LaytimeMode
{
	None,
	Estimation,
	Operation,
	NOR,
	SOA,
}
