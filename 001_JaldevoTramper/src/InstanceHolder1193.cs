using DevExpress.XtraPrinting;

public static class InstanceHolder1193
{
    /// <summary>
    /// The panel that holds the bar's two segments.
    /// </summary>
    public static VisualBrick bozx(GradientBarControl bar) => new PanelBrick(bar);
}
