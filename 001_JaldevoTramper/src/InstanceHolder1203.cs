using DevExpress.XtraPrinting;

public static class InstanceHolder1203
{
    /// <summary>
    /// Puts the bar's borders and background into the brick.
    /// </summary>
    public static void bozz(GradientBarControl bar, VisualBrick brick, PrintingSystemBase printingSystem)
    {
        brick.Sides = bar.Borders;
        brick.BackColor = bar.BackColor;
    }
}
