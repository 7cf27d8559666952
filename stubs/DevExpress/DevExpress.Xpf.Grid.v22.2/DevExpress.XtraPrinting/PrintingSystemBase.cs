// Stand-in for DevExpress PrintingSystemBase: holds values and raises events only.
using System.ComponentModel;
namespace DevExpress.XtraPrinting
{
    public class PrintingSystemBase : Component
    {
        public XtraPageSettingsBase PageSettings { get; } = new XtraPageSettingsBase();

        public event MarginsChangeEventHandler AfterMarginsChange;
    }
}
