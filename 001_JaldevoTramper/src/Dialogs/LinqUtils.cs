using System.Collections.Generic;

namespace Jaldevo.Tramper.Dialogs
{
    public static class LinqUtils
    {
        /// <summary>
        /// The item as a list of one, as a drag of grid rows carries it.
        /// </summary>
        public static List<T> SelectItem<T>(T item) => new List<T> { item };
    }
}
