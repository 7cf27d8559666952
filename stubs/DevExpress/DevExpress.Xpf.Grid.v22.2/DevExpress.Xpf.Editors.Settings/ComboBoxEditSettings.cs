// Stand-in for DevExpress ComboBoxEditSettings: holds values and raises events only.

namespace DevExpress.Xpf.Editors.Settings
{
    public class ComboBoxEditSettings : BaseEditSettings
    {
    }
}
