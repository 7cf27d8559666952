using System.Collections.Generic;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Types;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A combo box that picks a bunker type.
    /// </summary>
    public class BunkerTypeComboBoxEdit : ComboBoxEdit
    {
        /// <summary>
        /// The grid column whose header holds this combo box.
        /// </summary>
        public ColumnBase Column => GridColumnHeader.GetGridColumn(this);

        /// <summary>
        /// The bunker types offered, as name and bunker type pairs.
        /// </summary>
        public IEnumerable<KeyValuePair<string, BunkerType>> ComboBoxItemsSource
        {
            get => ItemsSource as IEnumerable<KeyValuePair<string, BunkerType>>;
            set => SetItems(value);
        }

        public void SetItems(IEnumerable<KeyValuePair<string, BunkerType>> items)
        {
            DisplayMember = nameof(KeyValuePair<string, BunkerType>.Key);
            ValueMember = nameof(KeyValuePair<string, BunkerType>.Value);
            ItemsSource = items;
        }

        /// <summary>
        /// A key the caller left unhandled opens the drop-down, so typing starts a selection.
        /// </summary>
        public void OpenDropdown(KeyEventArgs e)
        {
            if (e.Handled || IsPopupOpen) return;

            IsPopupOpen = true;
        }

        public void HandleKeyDown(KeyEventArgs e) => OpenDropdown(e);

        public void FilterKeyDown(KeyEventArgs e) => OpenDropdown(e);

        public void ProcessKeyDown(KeyEventArgs e) => OpenDropdown(e);
    }
}
