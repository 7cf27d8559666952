// Stand-in for DevExpress ComboBoxStyleSettings: holds values and raises events only.

namespace DevExpress.Xpf.Editors.Settings
{
    public class ComboBoxStyleSettings : BaseEditStyleSettings
    {
    }
}
