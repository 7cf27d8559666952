// Stand-in for DevExpress BeforePrintEventHandler: holds values and raises events only.
using System.ComponentModel;
namespace DevExpress.XtraReports.UI
{
    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);
}
