using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

public static class InstanceHolder2582
{
    public static BorderSide GetBorders(XRControl control)
    {
        return control.Borders;
    }

    public static BorderSide bnts(XRControl control) => GetBorders(control);
}
