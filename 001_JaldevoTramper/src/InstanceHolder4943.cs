using DevExpress.XtraReports.UI;

public static class InstanceHolder4943
{
    public static void bqdl(CargoReletReport6 report, XRTableCell cell, double? value) => report.SetAmountCell(cell, value);
}
