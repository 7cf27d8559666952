/*
 * Turns a bound list of bunker entries into the header text for one column. The converter
 * parameter gives the index of the entry to show. Three list types are accepted, and each branch
 * counts the list, takes the element at that index and returns its text. A value that is none of
 * these lists, or a parameter that does not parse, gives null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters
{
    public class AnalyzerBunkerTypeHeaderConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is IEnumerable<BunkerType>)
            {
                IEnumerable<BunkerType> items = value as IEnumerable<BunkerType>;

                // The parameter is cast to string before parsing, so it must be given as text such
                // as "2". A null parameter fails the parse, and the method falls through to the
                // final null.
                if (items != null && int.TryParse((string)parameter, out int index))
                {
                    // With index 2 and a three-item list, Count() is 3 and the third element is
                    // used. An index of 3 or more returns null instead of throwing.
                    if (items.Count() > index)
                    {
                        BunkerType item = items.ElementAt(index);
                        return item.ToString();
                    }

                    return null;
                }
            }
            else if (value is IEnumerable<VoyageInteractiveAnalysisBunkerItem>)
            {
                var items = value as IEnumerable<VoyageInteractiveAnalysisBunkerItem>;

                if (items != null && int.TryParse((string)parameter, out int index))
                {
                    if (items.Count() > index)
                    {
                        // The item is converted to a nullable BunkerType before its text is taken.
                        // If that value is empty, ToString gives an empty string, not null.
                        BunkerType? item = items.ElementAt(index);
                        return item.ToString();
                    }

                    return null;
                }
            }
            else if (value is IEnumerable<TimeCharterInteractiveAnalysisBunkerItem>)
            {
                var items = value as IEnumerable<TimeCharterInteractiveAnalysisBunkerItem>;

                if (items != null && int.TryParse((string)parameter, out int index))
                {
                    if (items.Count() > index)
                    {
                        BunkerType? item = items.ElementAt(index);
                        return item.ToString();
                    }

                    return null;
                }
            }

            return null;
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
