/*
 * A one-way converter used inline in XAML that turns a bound collection of StatisticInfo into a
 * new list holding only the entries whose Item equals this converter's Item property.
 */
using Jaldevo.Tramper.Types;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Portal
{
    public class StatisticInfoGroupConverter : MarkupExtension, IValueConverter
    {
        public string Item { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            List<StatisticInfo> result = new List<StatisticInfo>();

            // Any other value, including null or a different collection type, yields an empty list
            // rather than null.
            if ((value as ObservableCollection<StatisticInfo>) is ObservableCollection<StatisticInfo> list)
            {
                // The string comparison is ordinal and case-sensitive, so a null Item matches only
                // entries whose Item is also null.
                result.AddRange(list.Where(i => i.Item == Item));
            }

            return result;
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
