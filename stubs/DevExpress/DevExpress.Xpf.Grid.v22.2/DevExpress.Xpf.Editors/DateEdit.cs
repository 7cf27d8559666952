// Stand-in for DevExpress DateEdit: holds values and raises events only.
using System;
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    public class DateEdit : PopupBaseEdit
    {
        /// <summary>
        /// DateTime and EditValue are independent here, and MinValue and MaxValue are not enforced,
        /// unlike DevExpress, which keeps DateTime in step with EditValue.
        /// </summary>
        public static readonly DependencyProperty DateTimeProperty = DependencyProperty.Register(nameof(DateTime), typeof(DateTime), typeof(DateEdit), new PropertyMetadata(default(DateTime)));
        public DateTime DateTime { get => (DateTime)GetValue(DateTimeProperty); set => SetValue(DateTimeProperty, value); }
        public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register(nameof(MinValue), typeof(DateTime?), typeof(DateEdit), new PropertyMetadata(null));
        public DateTime? MinValue { get => (DateTime?)GetValue(MinValueProperty); set => SetValue(MinValueProperty, value); }
        public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register(nameof(MaxValue), typeof(DateTime?), typeof(DateEdit), new PropertyMetadata(null));
        public DateTime? MaxValue { get => (DateTime?)GetValue(MaxValueProperty); set => SetValue(MaxValueProperty, value); }
        public static readonly DependencyProperty ShowClearButtonProperty = DependencyProperty.Register(nameof(ShowClearButton), typeof(bool), typeof(DateEdit), new PropertyMetadata(true));
        public bool ShowClearButton { get => (bool)GetValue(ShowClearButtonProperty); set => SetValue(ShowClearButtonProperty, value); }
    }
}
