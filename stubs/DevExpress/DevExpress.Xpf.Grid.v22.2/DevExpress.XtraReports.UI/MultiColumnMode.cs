// Stand-in for DevExpress MultiColumnMode: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public enum MultiColumnMode
    {
        None,
        UseColumnCount,
        UseColumnWidth
    }
}
