// Stand-in for DevExpress XRSparkline: holds values and raises events only.
using System.ComponentModel;
namespace DevExpress.XtraReports.UI
{
    public class XRSparkline : XRControl, ISupportInitialize
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string ValueMember { get; set; }
        public string ArgumentMember { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
