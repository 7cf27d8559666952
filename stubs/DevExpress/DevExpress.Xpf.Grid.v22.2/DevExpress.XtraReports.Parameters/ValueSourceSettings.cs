// Stand-in for DevExpress ValueSourceSettings: holds values and raises events only.
namespace DevExpress.XtraReports.Parameters
{
    public abstract class ValueSourceSettings
    {
    }
}
