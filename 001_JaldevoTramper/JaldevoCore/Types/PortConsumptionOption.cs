/*
 * Port consumption choices: combinations of working states, plus the Auto, Exclude, Include and
 * Manual modes.
 */
namespace Jaldevo.Types;

public enum PortConsumptionOption
{
	WORKING,
	WORKING_SEA,
	WORKING_IDLE,
	WORKING_IDLE_WORKING_SEA,
	Auto,
	Exclude,
	Include,
	Manual,
}
