// Stand-in for DevExpress TreeListColumnCollection: holds values and raises events only.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.Xpf.Grid
{
    public class TreeListColumnCollection : ObservableCollection<TreeListColumn>
    {
        public TreeListColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
    }
}
