// Stand-in for DevExpress CheckEditSettings: holds values and raises events only.

namespace DevExpress.Xpf.Editors.Settings
{
    public class CheckEditSettings : BaseEditSettings
    {
    }
}
