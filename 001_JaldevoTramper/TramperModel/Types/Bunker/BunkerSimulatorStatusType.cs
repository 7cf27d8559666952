using System;

namespace Jaldevo.Tramper.Types.Bunker;

/// <summary>
/// What the bunker simulator found for the ports or prices of a bunker; several can hold at once.
/// </summary>
[Flags]
public enum BunkerSimulatorStatusType
{
	None = 0,
	AltClosed = 1 << 0,
	DispatchPort = 1 << 1,
	ExpectedDispatchPort = 1 << 2,
	ReturnPort = 1 << 3,
	Unknown = 1 << 4,
	Void = 1 << 5,
	PortNotFound = 1 << 6,
	PriceNotFound = 1 << 7,
	CheaperOrDeliveryWithin = 1 << 8,
	Outdated = 1 << 9,
}
