using DevExpress.XtraReports.UI;

public static class InstanceHolder0772
{
    public static XRTableCellCollection bnfm(XRTableRow row) => row.Cells;
}
