// Stand-in for DevExpress PageBreak: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public enum PageBreak
    {
        None,
        BeforeBand,
        BeforeBandExceptFirstEntry,
        AfterBand,
        AfterBandExceptLastEntry
    }
}
