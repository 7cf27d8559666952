/*
 * Combo box editor whose list is fixed to three DevExpress Office 2019 theme names.
 */
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Option
{
    public class ThemeComboBoxEdit : ComboBoxEdit
    {
        /// <summary>
        /// The list is built once per instance, so selections are always plain theme-name strings.
        /// </summary>
        public ThemeComboBoxEdit()
            => ItemsSource = new System.Collections.ObjectModel.ObservableCollection<string>
            {
                "Office2019Black",
                "Office2019White",
                "Office2019Colorful"
            };
    }
}
