using System.Collections.Generic;
using DevExpress.Xpf.Editors;

namespace Jaldevo.App.Windows
{
    public static class ComboBoxEditExtensions
    {
        /// <summary>
        /// Offers the given enum values, each shown with its text.
        /// </summary>
        public static void FillEnumValues<T>(this ComboBoxEdit comboBoxEdit, List<KeyValuePair<T, string>> values)
        {
            comboBoxEdit.DisplayMember = nameof(KeyValuePair<T, string>.Value);
            comboBoxEdit.ValueMember = nameof(KeyValuePair<T, string>.Key);
            comboBoxEdit.ItemsSource = values;
        }
    }
}
