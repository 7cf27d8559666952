// Stand-in for DevExpress DateNavigatorCalendarView: holds values and raises events only.

namespace DevExpress.Xpf.Editors.DateNavigator
{
    public enum DateNavigatorCalendarView
    {
        Month,
        Year,
        Decade,
        Century,
    }
}
