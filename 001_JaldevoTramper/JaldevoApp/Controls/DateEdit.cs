using System;
using System.Windows;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The application's date editor.
    /// </summary>
    public class DateEdit : DevExpress.Xpf.Editors.DateEdit
    {
        public static readonly DependencyProperty EditindexProperty = DependencyProperty.Register(
            nameof(Editindex), typeof(int), typeof(DateEdit), new PropertyMetadata(0));

        public int Editindex
        {
            get => (int)GetValue(EditindexProperty);
            set => SetValue(EditindexProperty, value);
        }

        /// <summary>
        /// True when the editor holds a date (or nothing).
        /// </summary>
        public bool IsValueValid() => EditValue == null || EditValue is DateTime;

        /// <summary>
        /// Puts the focus on the editor.
        /// </summary>
        public void FocusEditor() => Focus();
    }
}
