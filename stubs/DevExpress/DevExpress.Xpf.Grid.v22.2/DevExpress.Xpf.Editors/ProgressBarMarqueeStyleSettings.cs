// Stand-in for DevExpress ProgressBarMarqueeStyleSettings: holds values and raises events only.
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors
{
    public class ProgressBarMarqueeStyleSettings : BaseEditStyleSettings
    {
    }
}
