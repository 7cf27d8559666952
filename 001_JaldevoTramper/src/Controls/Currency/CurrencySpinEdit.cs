using System.Windows;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Controls.Currency
{
    /// <summary>
    /// A numeric editor for an amount in its currency.
    /// </summary>
    public class CurrencySpinEdit : GeneralSpinEdit
    {
        public static readonly DependencyProperty CurrencyDataProperty = DependencyProperty.Register(
            nameof(CurrencyData), typeof(CurrencyData), typeof(CurrencySpinEdit),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnCurrencyDataChanged));

        /// <summary>
        /// Raised when <see cref="CurrencyData" /> changes, with the old and new amounts.
        /// </summary>
        public event EditValueChangedEventHandler CurrencyDataChanged;

        public CurrencyData CurrencyData
        {
            get => (CurrencyData)GetValue(CurrencyDataProperty);
            set => SetValue(CurrencyDataProperty, value);
        }

        private static void OnCurrencyDataChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var edit = (CurrencySpinEdit)d;
            edit.EditValue = (e.NewValue as CurrencyData)?.Value;
            edit.CurrencyDataChanged?.Invoke(edit, new EditValueChangedEventArgs(e.OldValue, e.NewValue));
        }
    }
}
