// Stand-in for DevExpress ParameterInfo: holds values and raises events only.
namespace DevExpress.XtraReports.Parameters
{
    public class ParameterInfo
    {
        public ParameterInfo(Parameter parameter) { Parameter = parameter; }

        public Parameter Parameter { get; }

        public object Value { get => Parameter?.Value; set { if (Parameter != null) Parameter.Value = value; } }
    }
}
