namespace Jaldevo.Types;

public enum TimeUnitType
{
	None,
	Hour,
	Day,
	Hours = Hour,
	Days = Day,
}
