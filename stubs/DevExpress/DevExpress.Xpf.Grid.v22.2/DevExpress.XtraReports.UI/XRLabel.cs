// Stand-in for DevExpress XRLabel: holds values and raises events only.
using System.Drawing;
namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Trimming reads and writes the inherited TextTrimming, so both hold one value.
    /// </summary>
    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }
        public bool AutoWidth { get; set; }
        public string NullValueText { get; set; }
        public bool AllowMarkupText { get; set; }
        public float Angle { get; set; }
        public XRSummary Summary { get; set; } = new XRSummary();
        public StringTrimming Trimming
        {
            get => TextTrimming;
            set => TextTrimming = value;
        }

        public string ResultExcelText { get; set; }
    }
}
