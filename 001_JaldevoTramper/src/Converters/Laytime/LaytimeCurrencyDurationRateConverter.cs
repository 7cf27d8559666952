/*
 * Switches a currency value between its own form and a day-based string, chosen by a time unit.
 * Convert records the last TimeUnitType it saw in a field, and ConvertBack reads that field to
 * decide how to rebuild the pair. A ConvertBack therefore reflects whatever unit the same instance
 * last converted.
 */
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Types;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Laytime
{
     public class LaytimeCurrencyDurationRateConverter : MarkupExtension, IMultiValueConverter
     {
          /// <summary>
          /// Set only by Convert. Until then it holds the enum's default value, which is what
          /// ConvertBack compares against Day.
          /// </summary>
          TimeUnitType timeUnitType;

          public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
          {
               var currencyData = values[0] as CurrencyData;

               if (currencyData != null && values[1] is TimeUnitType tTimeUnitType)
               {
                    timeUnitType = tTimeUnitType;

                    switch (tTimeUnitType)
                    {
                         case TimeUnitType.Day:
                              // Only Day produces the formatted string; every other unit falls
                              // through and returns values[0] unchanged.
                              return currencyData.GetString(99);
                    }
               }

               return values[0];
          }

          public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
          {
               CurrencyData currencyData = value as CurrencyData;

               if (timeUnitType == TimeUnitType.Day)
               {
                    return new object[] { currencyData != null ? currencyData.GetString(99) : value, TimeUnitType.Day };
               }

               // Anything that was not shown in day terms goes back as hour terms.
               return new object[] { value, TimeUnitType.Hour };
          }

          public override object ProvideValue(IServiceProvider serviceProvider)
          {
               return this;
          }
     }
}
