using System.Drawing;
using DevExpress.XtraReports.UI;

public static class InstanceHolder0752
{
    public static void SetBorderColor(XRControl control, Color color)
    {
        control.BorderColor = color;
    }
}
