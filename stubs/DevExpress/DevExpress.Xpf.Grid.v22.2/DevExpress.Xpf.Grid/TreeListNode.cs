// Stand-in for DevExpress TreeListNode: a node that a tree list view builds for an item (Content), with
// its child nodes.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.Grid
{
    public class TreeListNode
    {
        public void ExpandAll() { IsExpanded = true; foreach (var node in Nodes) node.ExpandAll(); }
        public void CollapseAll() { IsExpanded = false; foreach (var node in Nodes) node.CollapseAll(); }
        public object Content { get; set; }
        public bool IsExpanded { get; set; }
        private bool? isChecked = false;

        /// <summary>The view that lists the node.</summary>
        internal TreeListView Owner { get; set; }

        /// <summary>The node's check: the field that the view's CheckBoxFieldName names on the content, else the node's own.</summary>
        public bool? IsChecked
        {
            get => !string.IsNullOrEmpty(Owner?.CheckBoxFieldName) && DataControlBase.TryGetFieldValue(Content, Owner.CheckBoxFieldName, out object value) ? value as bool? : isChecked;
            set
            {
                isChecked = value;
                if (!string.IsNullOrEmpty(Owner?.CheckBoxFieldName))
                {
                    DataControlBase.TrySetFieldValue(Content, Owner.CheckBoxFieldName, value);
                }
            }
        }
        public TreeListNode ParentNode { get; set; }
        public int RowHandle { get; set; }
        public int Level { get; set; }
        public ObservableCollection<TreeListNode> Nodes { get; } = new ObservableCollection<TreeListNode>();
        public bool HasChildren => Nodes.Count > 0;
        public DevExpress.Utils.DefaultBoolean IsExpandButtonVisible { get; set; }
    }
}
