/*
 * Carries a single SheetType value to event handlers; it is read-only after construction.
 */
using System;

public partial class SheetTypeEventArgs : EventArgs
{
    public Jaldevo.Tramper.Types.SheetType SheetType { get; private set; }

    public SheetTypeEventArgs(Jaldevo.Tramper.Types.SheetType sheetType)
    {
        this.SheetType = sheetType;
    }
}
