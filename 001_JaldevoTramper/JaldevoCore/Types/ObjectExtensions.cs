using System;
using System.Globalization;

namespace Jaldevo.Types
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// The value as a decimal; null or a value that is no number gives 0.
        /// </summary>
        public static decimal ToDecimal(this object value)
        {
            if (value == null)
            {
                return 0m;
            }

            if (value is IConvertible)
            {
                try
                {
                    return Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                }
                catch (FormatException)
                {
                    return 0m;
                }
            }

            return 0m;
        }

        /// <summary>
        /// True when <paramref name="source" /> is a sequence that holds <paramref name="item" />.
        /// </summary>
        public static bool Contains(this object source, object item) => source is System.Collections.IEnumerable items && System.Linq.Enumerable.Contains(System.Linq.Enumerable.Cast<object>(items), item);
    }
}
