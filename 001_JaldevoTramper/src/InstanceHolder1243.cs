using System.Drawing;
using DevExpress.XtraPrinting;

public static class InstanceHolder1243
{
    public static void bpah(VisualBrick brick, Color color) => brick.BackColor = color;
}
