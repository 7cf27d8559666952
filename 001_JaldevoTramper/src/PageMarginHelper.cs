using System.Drawing.Printing;

/// <summary>
/// Turns the margins the print preview shows into the margins the report keeps.
/// </summary>
public static class PageMarginHelper
{
    /// <summary>
    /// The preview shows margins in display units (hundredths of an inch), the unit the report's
    /// margins are kept in.
    /// </summary>
    public static Margins DisplayMarginToSystemMargin(Margins margins)
    {
        return PrinterUnitConvert.Convert(margins, PrinterUnit.Display, PrinterUnit.Display);
    }
}
