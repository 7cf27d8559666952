using System.Drawing.Printing;

public static class ReportExp
{
    /// <summary>
    /// The margins to print with, as the printer gives them.
    /// </summary>
    public static Margins PrintMarginsFromPrinterMargins(Margins margins)
    {
        return margins;
    }
}
