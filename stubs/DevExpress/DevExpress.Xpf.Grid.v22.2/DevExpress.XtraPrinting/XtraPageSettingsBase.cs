// Stand-in for DevExpress XtraPageSettingsBase: holds values and raises events only.
using System.Drawing.Printing;
namespace DevExpress.XtraPrinting
{
    public class XtraPageSettingsBase
    {
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
    }
}
