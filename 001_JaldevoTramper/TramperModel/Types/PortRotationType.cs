namespace Jaldevo.Tramper.Types;

public enum PortRotationType
{
	None,
	ARRIVE,
	Idle,
	FixedIdle,
}
