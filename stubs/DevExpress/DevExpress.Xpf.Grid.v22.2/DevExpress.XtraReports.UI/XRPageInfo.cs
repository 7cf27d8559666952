// Stand-in for DevExpress XRPageInfo: holds values and raises events only.
using DevExpress.XtraPrinting;
namespace DevExpress.XtraReports.UI
{
    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; }
        public int StartPageNumber { get; set; } = 1;
    }
}
