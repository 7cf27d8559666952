using System.Drawing.Printing;

/// <summary>
/// The margins a report keeps after the user edits them in the print preview.
/// </summary>
public static class MarginsHelper
{
    public static Margins Normalize(Margins margins) => PageMarginHelper.DisplayMarginToSystemMargin(margins);
}
