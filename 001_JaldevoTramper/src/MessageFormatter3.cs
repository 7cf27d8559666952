using System.Globalization;

public static class MessageFormatter3
{
    public static string bcfs(string format, params object[] args)
    {
        return string.Format(CultureInfo.CurrentCulture, format, args);
    }
}
