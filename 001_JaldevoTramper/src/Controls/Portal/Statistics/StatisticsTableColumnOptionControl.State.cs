using System.Linq;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public partial class StatisticsTableColumnOptionControl
    {
        /// <summary>
        /// Checks in the list the tracked columns that are shown; the flag keeps this from being
        /// taken for a user edit.
        /// </summary>
        private void UpdateColumnListBoxItems()
        {
            this.isColumnListBoxItemsChanging = true;
            try
            {
                this.lbeColumns.SelectedItems.Clear();
                foreach (var column in this.fullColumns.Where(column => column.Visible))
                {
                    this.lbeColumns.SelectedItems.Add(column);
                }
            }
            finally
            {
                this.isColumnListBoxItemsChanging = false;
            }
        }

        /// <summary>
        /// Checks Standard when exactly the standard columns are shown, Full when all are, else Custom.
        /// </summary>
        private void UpdateRadioButtonState()
        {
            var visible = this.fullColumns.Where(column => column.Visible).ToList();
            if (visible.Count == this.fullColumns.Count)
            {
                this.rbFull.IsChecked = true;
            }
            else if (visible.Count == this.standardColumns.Count && this.standardColumns.All(visible.Contains))
            {
                this.rbStandard.IsChecked = true;
            }
            else
            {
                this.rbCustom.IsChecked = true;
            }
        }
    }
}
