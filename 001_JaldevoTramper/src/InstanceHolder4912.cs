using DevExpress.XtraReports.UI;

public static class InstanceHolder4912
{
    public static XRTableRow bolw(XRTableRowCollection rows, int index) => rows[index];
}
