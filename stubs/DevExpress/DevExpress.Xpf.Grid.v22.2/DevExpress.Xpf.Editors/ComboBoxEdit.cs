// Stand-in for DevExpress ComboBoxEdit: holds values and raises events only.
using System.Windows.Markup;

namespace DevExpress.Xpf.Editors
{
    [ContentProperty("Items")]
    public class ComboBoxEdit : LookUpEditBase
    {
    }
}
