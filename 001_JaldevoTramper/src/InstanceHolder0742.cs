using System.Drawing;

/// <summary>
/// Stand-in for a hidden report colour. It holds none of the hidden values: it gives no colour, so
/// the report's own colour stays.
/// </summary>
public static class InstanceHolder0742
{
    public static Color GetTableBackColor()
    {
        return Color.Empty;
    }
}
