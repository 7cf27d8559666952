// Stand-in for DevExpress NewButtonShowMode: holds values and raises events only.
namespace DevExpress.Xpf.Core
{
    public enum NewButtonShowMode
    {
        NoWhere,
        InHeaderArea,
        InTabPanel,
        InHeaderAreaAndTabPanel
    }
}
