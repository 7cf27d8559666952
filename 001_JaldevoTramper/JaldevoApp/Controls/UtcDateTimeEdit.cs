using System;
using System.Windows;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A date and time editor that can show its value with a UTC offset.
    /// </summary>
    public class UtcDateTimeEdit : DevExpress.Xpf.Editors.DateEdit
    {
        public static readonly DependencyProperty DisplayUtcOffsetProperty = DependencyProperty.Register(
            nameof(DisplayUtcOffset), typeof(double?), typeof(UtcDateTimeEdit), new PropertyMetadata(null));

        public static readonly DependencyProperty UtcModeProperty = DependencyProperty.Register(
            nameof(UtcMode), typeof(bool), typeof(UtcDateTimeEdit), new PropertyMetadata(false));

        static UtcDateTimeEdit()
        {
            // Framework metadata: an override must be of the base metadata's type or derive from it,
            // and an editor's EditValue may be registered with framework metadata (two-way by default).
            EditValueProperty.OverrideMetadata(typeof(UtcDateTimeEdit), new FrameworkPropertyMetadata(null,
                (d, e) => ((UtcDateTimeEdit)d).RaiseDateTimeChange(e.OldValue as DateTime?, e.NewValue as DateTime?)));
        }

        private bool isUpdatingEditor;

        /// <summary>
        /// Tells <see cref="DateTimeChange" /> of each new value, but not while the editor only shows
        /// a grid cell (in place and inactive), whose value the grid puts in for each row it draws; a
        /// time the handler puts back (<see cref="DateTimeChangeEventArgs.UpdateEditorValue" />) goes
        /// into the editor in place of the one entered.
        /// </summary>
        private void RaiseDateTimeChange(DateTime? oldValue, DateTime? newValue)
        {
            if (isUpdatingEditor || EditMode == DevExpress.Xpf.Editors.EditMode.InplaceInactive)
                return;
            var args = new DateTimeChangeEventArgs(oldValue, newValue);
            DateTimeChange?.Invoke(this, args);
            if (args.NewValue == newValue)
                return;
            isUpdatingEditor = true;
            try
            {
                EditValue = args.NewValue;
            }
            finally
            {
                isUpdatingEditor = false;
            }
        }

        /// <summary>
        /// Raised when the edited date and time changes.
        /// </summary>
        public event DateTimeChangeEventHandler DateTimeChange;

        /// <summary>
        /// The UTC offset, in hours, that the value is shown with.
        /// </summary>
        public double? DisplayUtcOffset
        {
            get => (double?)GetValue(DisplayUtcOffsetProperty);
            set => SetValue(DisplayUtcOffsetProperty, value);
        }

        public bool UtcMode
        {
            get => (bool)GetValue(UtcModeProperty);
            set => SetValue(UtcModeProperty, value);
        }

        public DateTime? DateTimeValue => EditValue as DateTime?;

        public bool IsValueValid() => EditValue == null || EditValue is DateTime;

        /// <summary>
        /// Prepares extra handling of the date popup; this editor's popup needs none.
        /// </summary>
        public void SetupPopupExtension()
        {
        }

        /// <summary>
        /// Releases what <see cref="SetupPopupExtension" /> prepared; there is nothing to release.
        /// </summary>
        public void ReleasePopupExtension()
        {
        }

        /// <summary>
        /// Tab runs <paramref name="forward" />, Shift+Tab runs <paramref name="backward" />; the key is then handled.
        /// </summary>
        public void HandlingTabKeyDownEvents(System.Windows.Input.KeyEventArgs e, Action backward, Action forward)
        {
            if (e.Key != System.Windows.Input.Key.Tab)
                return;

            if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Shift)
                backward?.Invoke();
            else
                forward?.Invoke();
            e.Handled = true;
        }
    }
}
