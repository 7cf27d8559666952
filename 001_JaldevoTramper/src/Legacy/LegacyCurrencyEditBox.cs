/*
 * Two attached bool properties flag a currency editor whose currency or whose rate is invalid.
 * Both default to false and have the usual Get/Set pair. Two separate checks compute from the data
 * whether each flag should be raised, so a caller reads the data and then sets the matching
 * property.
 */
using System.Windows;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// Marks a currency editor whose currency or rate is missing.
    /// </summary>
    public static class LegacyCurrencyEditBox
    {
        /// <summary>
        /// Being attached, it can be set on any DependencyObject, not only on one editor type.
        /// </summary>
        public static readonly DependencyProperty InvalidCurrencyProperty = DependencyProperty.RegisterAttached(
            "InvalidCurrency", typeof(bool), typeof(LegacyCurrencyEditBox), new PropertyMetadata(false));

        public static readonly DependencyProperty InvalidRateProperty = DependencyProperty.RegisterAttached(
            "InvalidRate", typeof(bool), typeof(LegacyCurrencyEditBox), new PropertyMetadata(false));

        public static void SetInvalidCurrency(DependencyObject element, bool value) => element.SetValue(InvalidCurrencyProperty, value);

        public static bool GetInvalidCurrency(DependencyObject element) => (bool)element.GetValue(InvalidCurrencyProperty);

        public static void SetInvalidRate(DependencyObject element, bool value) => element.SetValue(InvalidRateProperty, value);

        public static bool GetInvalidRate(DependencyObject element) => (bool)element.GetValue(InvalidRateProperty);

        /// <summary>
        /// Null data is never flagged; only an existing object with a null or empty code is
        /// invalid.
        /// </summary>
        public static bool IsInvalidCurrency(LegacyCurrencyData data) => data != null && string.IsNullOrEmpty(data.CurrencyCode);

        /// <summary>
        /// A null rateData returns false; only an existing object whose Rate is null is invalid.
        /// </summary>
        public static bool IsInvalidRate(LegacyCurrencyRateData rateData) => rateData != null && rateData.Rate == null;
    }
}
