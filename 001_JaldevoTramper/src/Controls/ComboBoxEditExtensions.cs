using System.Collections;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls
{
    public static class ComboBoxEditExtensions
    {
        /// <summary>
        /// Gives <paramref name="control" /> its items, as items source and as data context.
        /// </summary>
        public static void SetItemsSourceAndDataContext(this ComboBoxEdit control, IEnumerable itemsSource)
        {
            control.ItemsSource = itemsSource;
            control.DataContext = itemsSource;
        }

        /// <summary>
        /// Shows the items in the editor's drop-down.
        /// </summary>
        public static void ConfigureItemSource(this ComboBoxEdit comboBoxEdit, IEnumerable items)
        {
            comboBoxEdit.ItemsSource = items;
        }
    }
}
