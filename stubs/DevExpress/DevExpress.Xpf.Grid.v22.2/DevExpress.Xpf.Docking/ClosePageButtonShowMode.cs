// Stand-in for DevExpress ClosePageButtonShowMode: holds values and raises events only.
namespace DevExpress.Xpf.Docking
{
    public enum ClosePageButtonShowMode
    {
        Default,
        InActiveTabPageHeader,
        InAllTabPageHeaders,
        InActiveTabPageAndTabControlHeader,
        InAllTabPagesAndTabControlHeader,
        InTabControlHeader,
        NoWhere
    }
}
