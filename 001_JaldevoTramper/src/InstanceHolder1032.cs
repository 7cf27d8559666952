using System.Drawing;
using DevExpress.XtraReports.UI;

public static class InstanceHolder1032
{
    public static void bnhm(XRControlStyle style, Color color)
    {
        style.BackColor = color;
    }
}
