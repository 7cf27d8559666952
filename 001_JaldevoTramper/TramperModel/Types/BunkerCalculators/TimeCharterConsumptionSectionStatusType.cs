/*
 * Bit flags for time charter consumption problems; combine with |, so MissingDistance |
 * SpeedTooHigh is 8 + 32 = 40.
 */
using System;

namespace Jaldevo.Tramper.Types.BunkerCalculators
{
    [Flags]
    public enum TimeCharterConsumptionSectionStatusType
    {
        None = 0,
        InvalidPorts = 1,
        MissingShaftSpeed = 2,
        MissingSpeedRpm = 4,
        MissingDistance = 8,
        InvalidHfKm = 16,
        SpeedTooHigh = 32,
        MoreThanOneEcaSector = 64,
    }
}
