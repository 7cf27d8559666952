/*
 * Enumerates how far a bunker simulator result has been applied.
 */
namespace Jaldevo.Tramper.Types.Bunker;

public enum BunkerSimulatorAppliedStatus
{
	NotApplied,
	Applied,
	AppliedManually,
	Estimating,
}
