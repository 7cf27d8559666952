// Stand-in for DevExpress CustomSummaryProcess: holds values and raises events only.
namespace DevExpress.Data
{
    public enum CustomSummaryProcess
    {
        Start,
        Calculate,
        Finalize
    }
}
