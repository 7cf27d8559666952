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

        protected override void OnEditValueChanged(object oldValue, object newValue)
        {
            base.OnEditValueChanged(oldValue, newValue);
            DateTimeChange?.Invoke(this, new DateTimeChangeEventArgs(oldValue as DateTime?, newValue as DateTime?));
        }
    }
}
