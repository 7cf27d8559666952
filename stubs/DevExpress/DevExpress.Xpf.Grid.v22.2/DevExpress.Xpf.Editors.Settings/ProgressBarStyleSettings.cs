// Stand-in for DevExpress ProgressBarStyleSettings: holds values and raises events only.

namespace DevExpress.Xpf.Editors.Settings
{
    public class ProgressBarStyleSettings : BaseEditStyleSettings
    {
    }
}
