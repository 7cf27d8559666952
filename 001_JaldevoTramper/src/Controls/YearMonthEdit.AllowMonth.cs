namespace Jaldevo.Tramper.Controls
{
    public partial class YearMonthEdit
    {
        public static readonly System.Windows.DependencyProperty YearEditMarginProperty = System.Windows.DependencyProperty.Register(
            nameof(YearEditMargin), typeof(System.Windows.Thickness), typeof(YearMonthEdit),
            new System.Windows.PropertyMetadata(default(System.Windows.Thickness), (d, e) => ((YearMonthEdit)d).Padding = (System.Windows.Thickness)e.NewValue));

        /// <summary>
        /// The space around the year text inside the editor.
        /// </summary>
        public System.Windows.Thickness YearEditMargin
        {
            get => (System.Windows.Thickness)GetValue(YearEditMarginProperty);
            set => SetValue(YearEditMarginProperty, value);
        }

        /// <summary>
        /// Without months the value stands for a whole year: it is moved to January of its year.
        /// </summary>
        private void OnAllowMonthChanged()
        {
            if (!AllowMonth && EditValue is System.DateTime value)
            {
                EditValue = new System.DateTime(value.Year, 1, 1);
            }
        }
    }
}
