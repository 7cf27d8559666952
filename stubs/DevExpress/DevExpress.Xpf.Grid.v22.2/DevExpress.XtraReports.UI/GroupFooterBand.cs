// Stand-in for DevExpress GroupFooterBand: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class GroupFooterBand : Band
    {
        public int Level { get; set; }
        public bool PrintAtBottom { get; set; }
    }
}
