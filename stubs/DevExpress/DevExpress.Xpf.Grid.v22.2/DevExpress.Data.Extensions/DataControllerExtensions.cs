// Stand-in for DevExpress DataControllerExtensions: only the index search the project uses.
using System;
using System.Collections.Generic;

namespace DevExpress.Data.Extensions
{
    public static class DataControllerExtensions
    {
        public static int FindIndex<T>(this IEnumerable<T> source, Func<T, bool> predicate)
        {
            int index = 0;
            foreach (var item in source)
            {
                if (predicate(item))
                {
                    return index;
                }

                index++;
            }

            return -1;
        }
    }
}
