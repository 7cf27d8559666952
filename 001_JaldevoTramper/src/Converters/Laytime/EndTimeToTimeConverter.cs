/*
 * Converts a typed time of day back into a DateTime on 1 January of year 1, so that only the time
 * part carries meaning. The text is normalised first: dots become colons, and a colon is inserted
 * after the first two characters when none is present. "24:00" then becomes midnight of the next
 * day, and anything else must parse as hh:mm. ProvideValue returns the instance itself, so XAML
 * can use it directly as a markup extension.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Laytime
{
    /// <summary>
    /// 작업종료 날짜컨트롤에 시간까지 바인딩
    /// </summary>
    public partial class EndTimeToTimeConverter : MarkupExtension, IMultiValueConverter
    {
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            String viewValue = value as String;

            if (viewValue == null)
            {
                // A null or non-string value yields a one-element array holding null, not an empty
                // array.
                return new object[1];
            }

            CultureInfo en = CultureInfo.CreateSpecificCulture("en-US");
            // The fixed base date keeps the result comparable by time alone.
            DateTime resultDate = new DateTime(1, 1, 1);

            viewValue = viewValue.Replace('.', ':');

            // Example: "0930" has no colon and is longer than two characters, so it becomes
            // "09:30".
            if (!viewValue.Contains(":") && viewValue.Length > 2)
            {
                viewValue = viewValue.Insert(2, ":");
            }

            // The hh specifier only accepts 0 to 23, so end of day is handled separately as one
            // day after the base date.
            if (viewValue == "24:00")
            {
                resultDate = resultDate.AddDays(1);
            }
            else
            {
                TimeSpan ts;

                if (TimeSpan.TryParseExact(viewValue, @"hh\:mm", en, out ts))
                {
                    resultDate = resultDate.Add(ts);
                }
                else
                {
                    // Text that doesn't parse gives the same one-null result as a null input.
                    return new object[1];
                }
            }

            return new object[] { resultDate };
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
