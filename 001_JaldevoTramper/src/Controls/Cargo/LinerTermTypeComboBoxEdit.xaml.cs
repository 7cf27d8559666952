/*
 * Code-behind for the liner-term combo box: the constructor loads its XAML, and each time the
 * editor is activated its whole text is selected so that typing replaces the current value.
 */
using System.Windows;

namespace Jaldevo.Tramper.Controls.Cargo {
    /// <summary>
    /// LinerTermTypeComboBoxEdit.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class LinerTermTypeComboBoxEdit {
        public LinerTermTypeComboBoxEdit() {
            InitializeComponent();
        }
        
        // https://supportcenter.devexpress.com/ticket/details/t819767/editors-in-form-do-not-highlight-all-content-on-activated-event
        // https://supportcenter.devexpress.com/ticket/details/q892414/receiving-the-gotfocus-event-for-the-dropdown-control
        void ComboBoxEdit_EditorActivated(object sender, RoutedEventArgs e) {
            // If the handler is attached to anything other than a ComboBoxEdit, the type check
            // makes it do nothing.
            if (sender is DevExpress.Xpf.Editors.ComboBoxEdit editor) {
                editor.SelectAll();
            }
        }
    }
}
