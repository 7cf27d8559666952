// Stand-in for DevExpress XRControlStyle: holds values and raises events only.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Only stores style values; nothing here applies them to any control.
    /// </summary>
    public class XRControlStyle : Component
    {
        public string Name { get; set; }
        public DXFont Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }
}
