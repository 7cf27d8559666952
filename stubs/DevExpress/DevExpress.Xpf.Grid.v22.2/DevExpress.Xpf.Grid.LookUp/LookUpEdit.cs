// Stand-in for DevExpress LookUpEdit: the popup is not drawn; its grid is a GridControl over the
// editor's ItemsSource.
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace DevExpress.Xpf.Grid.LookUp
{
    public class LookUpEdit : LookUpEditBase
    {
        private GridControl gridControl;

        /// <summary>The grid of the popup, showing the editor's items.</summary>
        public GridControl GetGridControl()
        {
            gridControl = gridControl ?? new GridControl();
            if (!ReferenceEquals(gridControl.ItemsSource, ItemsSource))
            {
                gridControl.ItemsSource = ItemsSource;
            }
            return gridControl;
        }
    }
}
