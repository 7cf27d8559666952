/*
 * Turns any value into its ToString text, and keeps null as null.
 */
namespace Jaldevo.Tramper.Controls.Portal
{
    public static class ValueConverterHelper
    {
        public static object Convert(object value)
        {
            return value?.ToString();
        }
    }
}
