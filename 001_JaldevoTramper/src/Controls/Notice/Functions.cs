using System.Collections.ObjectModel;
using System.Linq;

namespace Jaldevo.Tramper.Controls.Notice
{
    public static class Functions
    {
        /// <summary>
        /// The whole numbers from <paramref name="first" /> to <paramref name="last" />, both included.
        /// </summary>
        public static ObservableCollection<int> GetNumberRangeList(int first, int last)
        {
            return new ObservableCollection<int>(Enumerable.Range(first, last - first + 1));
        }
    }
}
