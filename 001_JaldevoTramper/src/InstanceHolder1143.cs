public static class InstanceHolder1143
{
    /// <summary>
    /// Gives the bar the colours of the scheme.
    /// </summary>
    public static void bozn(GradientBarControl bar, int colorScheme) => bar.ApplyColorScheme(colorScheme);
}
