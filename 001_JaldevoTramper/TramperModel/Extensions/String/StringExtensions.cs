/*
 * Lets string.IsNullOrWhiteSpace be called as an extension, including on a null string.
 */
namespace Jaldevo.Tramper.Extensions.String
{
    public static class StringExtensions
    {
        public static bool IsNullOrWhiteSpace(this string value) => string.IsNullOrWhiteSpace(value);
    }
}
