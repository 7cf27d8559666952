// Stand-in for DevExpress StaticListLookUpSettings: holds values and raises events only.
namespace DevExpress.XtraReports.Parameters
{
    public class StaticListLookUpSettings : LookUpSettings
    {
        public LookUpValueCollection LookUpValues { get; } = new LookUpValueCollection();
    }
}
