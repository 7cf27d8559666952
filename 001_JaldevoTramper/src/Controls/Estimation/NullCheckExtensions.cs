/*
 * Null and empty checks written as extension calls, for strings, objects and an optional port
 * rotation.
 */
namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class NullCheckExtensions
    {
        public static bool NotNull(this object value)
        {
            return value != null;
        }

        public static bool NotEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// True for null as well as for "", so it is always the opposite of NotEmpty.
        /// </summary>
        public static bool Empty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }
        /// <summary>
        /// An optional rotation counts as empty only when it holds no value.
        /// </summary>
        public static bool Empty(this Jaldevo.Tramper.Types.PortRotationType? value)
        {
            return !value.HasValue;
        }
    }
}
