/*
 * A spin editor whose shown number follows a bound currency amount. Setting CurrencyData runs its
 * change callback, which copies the amount's Value into EditValue and then raises
 * CurrencyDataChanged. CurrencyData binds two-way by default, so a binding that names no mode can
 * write back to its source. CurrencySymbol and PatchRate only store their values and have no
 * callback.
 */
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
            // With no amount, the ?. yields null, so EditValue is cleared.
            edit.EditValue = (e.NewValue as CurrencyData)?.Value;
            // The event args carry the old and new CurrencyData objects rather than their numbers,
            // and either may be null.
            edit.CurrencyDataChanged?.Invoke(edit, new EditValueChangedEventArgs(e.OldValue, e.NewValue));
        }

        public static readonly DependencyProperty CurrencySymbolProperty = DependencyProperty.Register(
            nameof(CurrencySymbol), typeof(string), typeof(CurrencySpinEdit), new PropertyMetadata(null));

        /// <summary>
        /// Typed object, so any value is stored as it is; nothing here converts or checks it.
        /// </summary>
        public static readonly DependencyProperty PatchRateProperty = DependencyProperty.Register(
            nameof(PatchRate), typeof(object), typeof(CurrencySpinEdit), new PropertyMetadata(null));

        public string CurrencySymbol
        {
            get => (string)GetValue(CurrencySymbolProperty);
            set => SetValue(CurrencySymbolProperty, value);
        }

        /// <summary>
        /// The exchange rate applied to the amount.
        /// </summary>
        public object PatchRate
        {
            get => GetValue(PatchRateProperty);
            set => SetValue(PatchRateProperty, value);
        }
    }
}
