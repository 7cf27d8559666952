/*
 * Carries one TimeUnitType value to handlers; it cannot be changed after construction.
 */
using Jaldevo.Types;
using System;

public class TimeUnitEventArgs : EventArgs
{
    public TimeUnitType TimeUnitType { get; private set; }

    public TimeUnitEventArgs(TimeUnitType timeUnitType)
    {
        this.TimeUnitType = timeUnitType;
    }
}
