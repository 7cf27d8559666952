using System.Drawing;

/// <summary>
/// Stand-in for a hidden bar colour. It holds none of the hidden values: it gives no colour.
/// </summary>
public static class InstanceHolder1133
{
    public static Color GetFirstBarColor() => Color.Empty;
}
