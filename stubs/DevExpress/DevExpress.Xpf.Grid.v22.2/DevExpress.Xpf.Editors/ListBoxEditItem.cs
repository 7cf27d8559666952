// Stand-in for DevExpress ListBoxEditItem: holds values and raises events only.
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
    public class ListBoxEditItem : ListBoxItem
    {
    }
}
