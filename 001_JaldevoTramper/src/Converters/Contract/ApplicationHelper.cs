/*
 * Wraps string.Format to place one value into a composite format string.
 */
namespace Jaldevo.Tramper.Converters.Contract
{
    public static class ApplicationHelper
    {
        public static string Text(string format, object value)
        {
            return string.Format(format, value);
        }
    }
}
