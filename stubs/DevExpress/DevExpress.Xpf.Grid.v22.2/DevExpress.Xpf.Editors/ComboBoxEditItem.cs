// Stand-in for DevExpress ComboBoxEditItem: holds values and raises events only.

namespace DevExpress.Xpf.Editors
{
    public class ComboBoxEditItem : ListBoxEditItem
    {
    }
}
