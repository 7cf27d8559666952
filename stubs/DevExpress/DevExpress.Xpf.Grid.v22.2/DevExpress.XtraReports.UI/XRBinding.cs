// Stand-in for DevExpress XRBinding: holds values and raises events only.
using DevExpress.XtraReports.Parameters;
namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// The Parameter overload keeps the parameter as DataSource with no DataMember, and
    /// DocumentBuilder binds its Value.
    /// </summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }
        public XRBinding(Parameter parameter, string propertyName, string formatString) : this(propertyName, parameter, null, formatString) { }

        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }
}
