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
    }
}
