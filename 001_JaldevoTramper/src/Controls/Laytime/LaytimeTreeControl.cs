using System.Windows.Controls;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// The tree of a laytime's ports; the laytime control fills it with the current laytime. Each
    /// row shows the name of its port or group.
    /// </summary>
    public class LaytimeTreeControl : UserControl
    {
        public LaytimeTreeControl()
        {
            tlcPorts = new TreeListControl();
            tlcPorts.Columns.Add(new TreeListColumn { FieldName = "Name", Header = "Port" });
            Content = tlcPorts;
        }

        public TreeListControl tlcPorts { get; }

        /// <summary>
        /// The port item focused in the tree.
        /// </summary>
        public object Model => tlcPorts.CurrentItem;

        public void RefreshTree()
        {
            tlcPorts.RefreshData();
        }
    }
}
