using System.Drawing;
using DevExpress.XtraReports.UI;

public static class InstanceHolder0932
{
    public static void SetBackColor(XRControl control, Color color)
    {
        control.BackColor = color;
    }
}
