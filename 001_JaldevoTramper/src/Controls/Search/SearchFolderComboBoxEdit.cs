using System.Windows;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Search
{
    /// <summary>
    /// A combo box that picks the folder a portal search is limited to.
    /// </summary>
    public class SearchFolderComboBoxEdit : ComboBoxEdit
    {
        public static readonly DependencyProperty SelectedFolderIdProperty = DependencyProperty.Register(
            nameof(SelectedFolderId), typeof(int?), typeof(SearchFolderComboBoxEdit),
            new PropertyMetadata(null, (d, e) => ((SearchFolderComboBoxEdit)d).SelectedFolderIdChanged?.Invoke(d, new EditValueChangedEventArgs(e.OldValue, e.NewValue))));

        public int? SelectedFolderId
        {
            get => (int?)GetValue(SelectedFolderIdProperty);
            set => SetValue(SelectedFolderIdProperty, value);
        }

        public event EditValueChangedEventHandler SelectedFolderIdChanged;
    }
}
