// Stand-in for DevExpress CheckedComboBoxStyleSettings: holds values and raises events only.

namespace DevExpress.Xpf.Editors.Settings
{
    public class CheckedComboBoxStyleSettings : ComboBoxStyleSettings
    {
    }
}
