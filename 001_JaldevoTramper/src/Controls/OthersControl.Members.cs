using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls
{
    public partial class OthersControl
    {
        /// <summary>
        /// Fills the lists the grids show from the data's items.
        /// </summary>
        private void RefreshItems()
        {
            this.FixedItems = new ObservableCollection<OtherItem>(this.Other.FixedItems);
            this.FlexibleItems = new ObservableCollection<OtherItem>(this.Other.FlexibleItems);
        }

        /// <summary>
        /// The whole data of the dialog, so that name checks cover income and expense together.
        /// </summary>
        public OtherData UniqueChangedData { get; set; }

        public int RowCount => this.FlexibleItems?.Count ?? 0;

        /// <summary>
        /// Commits the cell being edited in both grids.
        /// </summary>
        public void CompleteEditing()
        {
            this.tvFixedTableView.CloseEditor();
            this.tvFlexibleTableView.CloseEditor();
        }

        /// <summary>
        /// Takes the focus from the grid beside this one, which holds rowCount rows, and puts it on
        /// the matching row here (the last one when this grid has fewer).
        /// </summary>
        public void ResetFocusedRowHandle(System.Windows.Input.KeyEventArgs e, int rowCount)
        {
            int index = System.Math.Max(0, System.Math.Min(rowCount, this.Other.FlexibleItems.Count) - 1);
            this.tvFlexibleTableView.Focus();
            this.SetFocus(e, index);
        }
    }
}
