// Stand-in for DevExpress XRBarCode: holds values and raises events only.
using DevExpress.XtraPrinting.BarCode;
namespace DevExpress.XtraReports.UI
{
    public class XRBarCode : XRControl
    {
        public BarCodeGeneratorBase Symbology { get; set; }
        public bool AutoModule { get; set; }
        public float Module { get; set; } = 2F;
        public bool ShowText { get; set; } = true;
        public float TargetDeviceDpi { get; set; }
    }
}
