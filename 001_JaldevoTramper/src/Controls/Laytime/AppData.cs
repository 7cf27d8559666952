namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// What the laytime controls share: the converter that gives their cell brushes.
    /// </summary>
    public static class AppData
    {
        public static ResourceBrushConverter BrushConverter { get; } = new ResourceBrushConverter();
    }
}
