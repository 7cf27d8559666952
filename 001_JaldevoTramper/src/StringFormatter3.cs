using System.Globalization;

public static class StringFormatter3
{
    public static string babt(string format, object value)
    {
        return string.Format(CultureInfo.CurrentCulture, format, value);
    }

    public static string Format(string format, object value) => babt(format, value);
}
