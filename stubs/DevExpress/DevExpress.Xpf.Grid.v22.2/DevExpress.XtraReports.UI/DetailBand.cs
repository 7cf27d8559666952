// Stand-in for DevExpress DetailBand: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class DetailBand : Band
    {
        public MultiColumn MultiColumn { get; } = new MultiColumn();
        public bool KeepTogetherWithDetailReports { get; set; }
    }
}
