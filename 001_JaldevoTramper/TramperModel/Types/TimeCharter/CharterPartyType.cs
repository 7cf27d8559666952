namespace Jaldevo.Tramper.Types.TimeCharter;

public enum CharterPartyType
{
	Actual,
	TimeCharter,
}
