// Stand-in for DevExpress ParameterPanelLayoutItem: holds values and raises events only.
namespace DevExpress.XtraReports.Parameters
{
    public abstract class ParameterPanelLayoutItem
    {
    }
}
