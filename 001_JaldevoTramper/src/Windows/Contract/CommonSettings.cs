using System.Collections.Generic;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Common
{
    public static class CommonSettings
    {
        /// <summary>
        /// Whether the basis lists may be typed into as well as picked from.
        /// </summary>
        public static bool BasisUse { get; set; }

        public static void SetItemSourceToComboBoxEdit<T>(ComboBoxEdit comboBoxEdit, KeyValuePair<string, T>[] items)
        {
            comboBoxEdit.DisplayMember = nameof(KeyValuePair<string, T>.Key);
            comboBoxEdit.ValueMember = nameof(KeyValuePair<string, T>.Value);
            comboBoxEdit.ItemsSource = items;
        }

        public static void SetItemSourceToComboBoxEdit<T>(ComboBoxEdit comboBoxEdit, T[] items)
        {
            comboBoxEdit.ItemsSource = items;
        }
    }
}
