// Stand-in for DevExpress ProgressBarMarqueeStyleSettings: holds values and raises events only.

namespace DevExpress.Xpf.Editors.Settings
{
    public class ProgressBarMarqueeStyleSettings : ProgressBarStyleSettings
    {
    }
}
