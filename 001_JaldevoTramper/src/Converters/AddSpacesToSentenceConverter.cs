/*
 * Turns PascalCase-style strings and enum values into spaced text for WPF bindings. Because
 * ProvideValue returns the converter itself, XAML can use it inline without declaring a resource.
 * Convert passes strings and enum names to AddSpacesToSentence, which copies the first character
 * as is and then puts a space before each later uppercase letter that does not already follow a
 * space.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters;


public class AddSpacesToSentenceConverter : MarkupExtension, IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is string v1)
        {
            var text = v1;
            if (text != null) return AddSpacesToSentence(text);
        }
        else if (value is Enum) return AddSpacesToSentence(value.ToString());

        // Null and any value that is neither a string nor an enum yields an empty string, not
        // null.
        return string.Empty;
    }

    public static string AddSpacesToSentence(string text)
    {
        if (string.IsNullOrEmpty(text)) return string.Empty;

        // Trace: "HireSoa" gives "Hire Soa", and "ABC" gives "A B C". A leading capital gets no
        // space because text[0] is appended without the check.
        var builder = new StringBuilder(text.Length * 2);
        builder.Append(text[0]);
        var i = 1;
        while (i < text.Length)
        {
            if (char.IsUpper(text[i]) && text[i - 1] != ' ') builder.Append(' ');
            builder.Append(text[i]);
            i++;
        }

        return builder.ToString();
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
