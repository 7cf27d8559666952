// Stand-in for DevExpress LookUpValue: holds values and raises events only.
namespace DevExpress.XtraReports.Parameters
{
    public class LookUpValue
    {
        public LookUpValue() { }
        public LookUpValue(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }
}
