/*
 * Grid-column combo box settings with two boolean dependency properties, false unless set, and two
 * edit-value events. Nothing here raises the events by itself: a derived class calls the protected
 * On methods.
 */
using System.Windows;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// Combo box settings of a grid column whose items are text identifiers, optionally of workbooks.
    /// </summary>
    public class StringIdsComboBoxEdit : ComboBoxEditSettings
    {
        /// <summary>
        /// Registered with this settings type as owner, so markup, styles and bindings can set it;
        /// the getter reads the stored value through GetValue.
        /// </summary>
        public static readonly DependencyProperty WorkbookComboBoxBehaviorProperty = DependencyProperty.Register(
            nameof(WorkbookComboBoxBehavior), typeof(bool), typeof(StringIdsComboBoxEdit), new PropertyMetadata(false));

        public static readonly DependencyProperty WorkbookComboBoxOtherSheetsAllowedProperty = DependencyProperty.Register(
            nameof(WorkbookComboBoxOtherSheetsAllowed), typeof(bool), typeof(StringIdsComboBoxEdit), new PropertyMetadata(false));

        public event EditValueChangedEventHandler WorkbookInfoChanged;

        public event EditValueChangedEventHandler ValueNotFound;

        /// <summary>
        /// True when the items are workbooks.
        /// </summary>
        public bool WorkbookComboBoxBehavior
        {
            get => (bool)GetValue(WorkbookComboBoxBehaviorProperty);
            set => SetValue(WorkbookComboBoxBehaviorProperty, value);
        }

        public bool WorkbookComboBoxOtherSheetsAllowed
        {
            get => (bool)GetValue(WorkbookComboBoxOtherSheetsAllowedProperty);
            set => SetValue(WorkbookComboBoxOtherSheetsAllowedProperty, value);
        }

        /// <summary>
        /// The null-conditional call makes raising with no subscriber a no-op.
        /// </summary>
        protected void OnWorkbookInfoChanged(EditValueChangedEventArgs e) => WorkbookInfoChanged?.Invoke(this, e);

        protected void OnValueNotFound(EditValueChangedEventArgs e) => ValueNotFound?.Invoke(this, e);
    }
}
