// Stand-in for DevExpress ProcessHiddenCellMode: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public enum ProcessHiddenCellMode
    {
        LeaveEmptySpace,
        StretchPreviousCell,
        StretchNextCell,
        ResizeCellsEqually,
        ResizeCellsProportionally,
        DecreaseTableWidth,
        DeleteCell
    }
}
