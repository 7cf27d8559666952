// Stand-in for DevExpress MemoEditSettings: holds values and raises events only.

namespace DevExpress.Xpf.Editors.Settings
{
    public class MemoEditSettings : PopupBaseEditSettings
    {
    }
}
