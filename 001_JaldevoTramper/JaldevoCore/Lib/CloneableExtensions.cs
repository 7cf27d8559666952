using System;

namespace Jaldevo.Lib
{
    public static class CloneableExtensions
    {
        /// <summary>
        /// A copy of the value; null for null.
        /// </summary>
        public static object SafeCopy(this ICloneable value) => value?.Clone();

        /// <summary>
        /// A copy of the value, of its own type; null for null.
        /// </summary>
        public static T SafeCopy<T>(this T value) where T : class, ICloneable => (T)value?.Clone();
    }
}
