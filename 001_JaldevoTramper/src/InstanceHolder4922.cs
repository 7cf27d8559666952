using DevExpress.XtraReports.UI;

public static class InstanceHolder4922
{
    public static XRTableCell boly(XRTableCellCollection cells, int index) => cells[index];
}
