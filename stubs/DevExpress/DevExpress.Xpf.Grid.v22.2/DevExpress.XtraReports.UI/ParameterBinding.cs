// Stand-in for DevExpress ParameterBinding: holds values and raises events only.
using DevExpress.XtraReports.Parameters;
namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// The Parameter overload stores the parameter as DataSource, and DocumentBuilder reads its
    /// Value.
    /// </summary>
    public class ParameterBinding
    {
        public ParameterBinding() { }
        public ParameterBinding(string parameterName, object dataSource, string dataMember)
        {
            ParameterName = parameterName;
            DataSource = dataSource;
            DataMember = dataMember;
        }
        public ParameterBinding(string parameterName, Parameter parameter) : this(parameterName, parameter, null) { }

        public string ParameterName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }
}
