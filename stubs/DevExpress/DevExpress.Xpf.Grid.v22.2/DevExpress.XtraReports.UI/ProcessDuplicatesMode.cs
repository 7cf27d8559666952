// Stand-in for DevExpress ProcessDuplicatesMode: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public enum ProcessDuplicatesMode
    {
        Leave,
        Merge,
        Suppress,
        SuppressAndShrink
    }
}
