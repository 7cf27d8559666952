using DevExpress.XtraReports.UI;

public static class InstanceHolder0722
{
    public static XRTableRowCollection bnfc(XRTable table) => table.Rows;
}
