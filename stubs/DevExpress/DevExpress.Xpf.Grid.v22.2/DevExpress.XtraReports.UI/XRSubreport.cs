// Stand-in for DevExpress XRSubreport: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
        public bool GenerateOwnPages { get; set; }
        public ParameterBindingCollection ParameterBindings { get; } = new ParameterBindingCollection();
        public int ShowingPage { get; set; }
    }
}
