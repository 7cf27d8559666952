/*
 * Formats negative CurrencyData amounts with ToCurrencyString. Every other value, including zero
 * or positive CurrencyData, other types and null, passes through unchanged for the binding's own
 * formatting. ConvertBack throws, so the converter is for one-way bindings only.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using System.Globalization;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types;
using System.Windows;

namespace Jaldevo.Tramper.Converters.Laytime
{
    public class LaytimeCurrencyAbsoluteValueConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var viewValue = value as CurrencyData;

            if (viewValue != null)
            {
                // Example: ReadonlyMoney of -150 returns a string, while 0 returns the original
                // CurrencyData object.
                if (viewValue.ReadonlyMoney < 0)
                {
                    return viewValue.ToCurrencyString();
                }
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
