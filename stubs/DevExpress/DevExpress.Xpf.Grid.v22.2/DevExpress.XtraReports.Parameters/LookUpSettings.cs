// Stand-in for DevExpress LookUpSettings: holds values and raises events only.
namespace DevExpress.XtraReports.Parameters
{
    public abstract class LookUpSettings : ValueSourceSettings
    {
        public string FilterString { get; set; }
    }
}
