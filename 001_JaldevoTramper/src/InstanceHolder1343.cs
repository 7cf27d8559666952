using System.Drawing;

/// <summary>
/// Stand-in for a hidden highlight colour, named by a hidden text. It holds none of the hidden
/// values: it gives no colour, so the cell's own colour stays.
/// </summary>
public static class InstanceHolder1343
{
    public static Color GetNamedColor(string colorName)
    {
        return Color.Empty;
    }
}
