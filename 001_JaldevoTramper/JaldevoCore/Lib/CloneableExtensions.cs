using System;

namespace Jaldevo.Lib
{
    public static class CloneableExtensions
    {
        /// <summary>
        /// A copy of the value; null for null.
        /// </summary>
        public static object SafeCopy(this ICloneable value) => value?.Clone();
    }
}
