using System.Windows;
using DevExpress.Xpf.Editors;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A combo box that picks a time zone.
    /// </summary>
    public class TimeZoneComboBox : ComboBoxEdit
    {
        public static readonly DependencyProperty TimeZoneProperty = DependencyProperty.Register(
            nameof(TimeZone), typeof(object), typeof(TimeZoneComboBox),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((TimeZoneComboBox)d).TimeZoneChanged?.Invoke(d, new EditValueChangedEventArgs(e.OldValue, e.NewValue))));

        /// <summary>
        /// Raised when <see cref="TimeZone" /> changes.
        /// </summary>
        public event EditValueChangedEventHandler TimeZoneChanged;

        public object TimeZone
        {
            get => GetValue(TimeZoneProperty);
            set => SetValue(TimeZoneProperty, value);
        }

        public object CurrentTimeZone => TimeZone;
    

        /// <summary>
        /// The chosen time zone as its type; UTC when none is chosen.
        /// </summary>
        public Jaldevo.Tramper.Types.TimeZoneType GetTimeZoneType() =>
            TimeZone is Jaldevo.Tramper.Types.TimeZoneType type ? type : Jaldevo.Tramper.Types.TimeZoneType.Utc;

        /// <summary>
        /// Sets the time zone and the value shown; null for both clears the box.
        /// </summary>
        public void SetTimeZone(object timeZone, object editValue)
        {
            TimeZone = timeZone;
            EditValue = editValue;
        }
    }
}
