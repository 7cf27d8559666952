// Stand-in for DevExpress PrintOnPageEventArgs: holds values and raises events only.
using System.ComponentModel;
namespace DevExpress.XtraReports.UI
{
    public class PrintOnPageEventArgs : CancelEventArgs
    {
        public PrintOnPageEventArgs(int pageIndex, int pageCount)
        {
            PageIndex = pageIndex;
            PageCount = pageCount;
        }

        public int PageIndex { get; }
        public int PageCount { get; }
    }
}
