using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

public static class InstanceHolder0762
{
    public static void SetBorders(XRControl control, BorderSide borders)
    {
        control.Borders = borders;
    }

    public static void bnfk(XRControl control, BorderSide borders) => SetBorders(control, borders);
}
