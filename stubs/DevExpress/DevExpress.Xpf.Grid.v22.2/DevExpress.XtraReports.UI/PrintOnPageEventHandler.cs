// Stand-in for DevExpress PrintOnPageEventHandler: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);
}
