using System;
using System.Collections;
using System.Linq;
using System.Windows;

namespace Jaldevo.App.Utils
{
    public static class CollectionExtensions
    {
        /// <summary>
        /// Runs the action on each element, over a copy of the collection so the action may change it.
        /// </summary>
        public static void ForEachAsList(this IEnumerable items, Action<FrameworkElement> action)
        {
            foreach (var item in items.OfType<FrameworkElement>().ToList())
            {
                action(item);
            }
        }
    }
}
