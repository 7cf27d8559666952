/*
 * Returns true for a null sequence or one with no elements.
 */
using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types
{
    public static class EnumerableExtensions
    {
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> items) => items == null || !items.Any();
    }
}
