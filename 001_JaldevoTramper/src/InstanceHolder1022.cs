using System.Drawing;

/// <summary>
/// Stand-in for a hidden report colour. It holds none of the hidden values: it gives no colour, so
/// the report's own colour stays.
/// </summary>
public static class InstanceHolder1022
{
    public static Color GetStyleBackColor()
    {
        return Color.Empty;
    }

    public static Color HighlightBackColor()
    {
        return Color.Empty;
    }
}
