/*
 * Translates weather factors between two percent forms. For Percent types, Convert maps v to
 * v/(100+v) and ConvertBack maps v to v/(100−v). Other types pass through unchanged.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters
{
    public partial class WeatherFactorConverter : MarkupExtension, IMultiValueConverter
    {
        private WeatherFactorType? type;

        public static double? Convert(double value, WeatherFactorType type)
        {
            switch (type)
            {
                case WeatherFactorType.Percent:
                    // The input 200 gives null. Any other input gives the ratio, for example 25 →
                    // 25/125 = 0.2.
                    if (value == 200)
                    {
                        return null;
                    }
                    else
                    {
                        return (value / (100 + value));
                    }                    
                default:
                    return value;
            }
        }

        public static double? ConvertBack(double value, WeatherFactorType type)
        {
            switch (type)
            {
                case WeatherFactorType.Percent:
                    // The input 100 gives null, because 100−100 would divide by zero. Any other
                    // input gives the ratio, for example 20 → 20/80 = 0.25.
                    if (value == 100)
                    {
                        return null;
                    }
                    else
                    {
                        return (value / (100 - value));
                    }                    
                default:
                    return value;
            }
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
