namespace Jaldevo.Seal.Core
{
    public static class SealExtensions
    {
        /// <summary>
        /// True when <paramref name="value" /> is set: not null, and not an empty text.
        /// </summary>
        public static bool HasValue(this object value) => value is string text ? text.Length > 0 : value is not null;

        public static string AsFormat(this string format, params object[] args) => string.Format(format, args);
    }
}
