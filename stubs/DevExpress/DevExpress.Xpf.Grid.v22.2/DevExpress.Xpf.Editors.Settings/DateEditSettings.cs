// Stand-in for DevExpress DateEditSettings: holds values and raises events only.
using System;
using System.Windows;

namespace DevExpress.Xpf.Editors.Settings
{
    /// <summary>
    /// MinValue and MaxValue are only stored. Unlike DevExpress, this stub keeps no date inside
    /// them.
    /// </summary>
    public class DateEditSettings : PopupBaseEditSettings
    {
        public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register(nameof(MinValue), typeof(DateTime?), typeof(DateEditSettings), new PropertyMetadata(null));
        public DateTime? MinValue { get => (DateTime?)GetValue(MinValueProperty); set => SetValue(MinValueProperty, value); }
        public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register(nameof(MaxValue), typeof(DateTime?), typeof(DateEditSettings), new PropertyMetadata(null));
        public DateTime? MaxValue { get => (DateTime?)GetValue(MaxValueProperty); set => SetValue(MaxValueProperty, value); }
    }
}
