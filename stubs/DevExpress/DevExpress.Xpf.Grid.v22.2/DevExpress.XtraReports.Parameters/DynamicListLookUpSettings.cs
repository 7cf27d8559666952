// Stand-in for DevExpress DynamicListLookUpSettings: holds values and raises events only.
namespace DevExpress.XtraReports.Parameters
{
    public class DynamicListLookUpSettings : LookUpSettings
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string SortMember { get; set; }
    }
}
