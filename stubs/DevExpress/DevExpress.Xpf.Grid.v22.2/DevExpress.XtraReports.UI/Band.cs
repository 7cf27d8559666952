// Stand-in for DevExpress Band: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class Band : XRControl
    {
        public PageBreak PageBreak { get; set; }
        public bool Expanded { get; set; } = true;
    }
}
