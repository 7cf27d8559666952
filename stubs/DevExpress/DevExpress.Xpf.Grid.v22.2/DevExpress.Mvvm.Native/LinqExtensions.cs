// Stand-in for DevExpress LinqExtensions: holds values and raises events only.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

namespace DevExpress.Mvvm.Native
{
    public static class LinqExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source) => new ObservableCollection<T>(source);
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }
        public static T MinBy<T, TKey>(this IEnumerable<T> source, Func<T, TKey> keySelector) => source.OrderBy(keySelector).FirstOrDefault();
    }
}
