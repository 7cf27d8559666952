/*
 * Turns edited text back into the two values of a multi-binding. The string is normalized, then
 * either matched against a one-character keyword or parsed as yyMMdd HH:mm. The resulting date
 * fills the first slot and the second slot is always null. Non-string or unparseable input yields
 * two nulls.
 */
namespace Jaldevo.Tramper.Controls.Laytime
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using System.Windows.Markup;

    /// <summary>
    /// 解析日期和时间
    /// </summary>
    public partial class EndTimeToTimeConverter : MarkupExtension, System.Windows.Data.IMultiValueConverter
    {
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            if (value is string str)
            {
                var dt = new DateTime(1, 1, 16);
                var regionCulture = new CultureInfo("i-default");

                // The へ separator becomes the space the pattern expects, so 240315へ08:30 parses as
                // 15 March 2024, 08:30.
                if (str.Contains("へ"))
                {
                    str = str.Replace('へ', ' ');
                }
                else if (str.Length > 5)
                {
                    str = str.Insert(2, "へ");
                }

                // The keyword yields the base date moved forward nine days instead of a parsed
                // value.
                if (str == "季")
                {
                    dt = dt.AddDays(9);
                }
                else if (DateTime.TryParseExact(s: str, format: "yyMMdd HH:mm", provider: regionCulture, style: DateTimeStyles.None, result: out DateTime dateResult))
                {
                    // The parsed date replaces the fixed base date.
                    dt = dateResult;
                }
                else
                {
                    return new object[2];
                }

                return new object[] { dt, null };
            }

            return new object[2];
        }

        public override object ProvideValue(System.IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
