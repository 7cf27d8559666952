// Stand-in for DevExpress ParameterLayoutItem: holds values and raises events only.
namespace DevExpress.XtraReports.Parameters
{
    public class ParameterLayoutItem : ParameterPanelLayoutItem
    {
        public ParameterLayoutItem(Parameter parameter, Orientation labelOrientation)
        {
            Parameter = parameter;
            LabelOrientation = labelOrientation;
        }

        public Parameter Parameter { get; }
        public Orientation LabelOrientation { get; }
    }
}
