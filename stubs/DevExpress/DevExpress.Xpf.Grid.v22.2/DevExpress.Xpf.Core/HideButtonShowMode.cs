// Stand-in for DevExpress HideButtonShowMode: holds values and raises events only.
namespace DevExpress.Xpf.Core
{
    public enum HideButtonShowMode
    {
        NoWhere,
        InAllTabs,
        InActiveTab,
        InHeaderArea,
        InAllTabsAndHeaderArea,
        InActiveTabAndHeaderArea
    }
}
