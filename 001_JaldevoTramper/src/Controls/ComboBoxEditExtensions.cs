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
        /// Gives <paramref name="control" /> its items.
        /// </summary>
        public static void ConfigureItemSource(this ComboBoxEdit control, IEnumerable itemsSource)
        {
            control.ItemsSource = itemsSource;
        }
    }
}
