using System.Collections.ObjectModel;
using System.Linq;

namespace Jaldevo.Tramper.Controls.Notice
{
    public static class Functions
    {
        public static ObservableCollection<int> GetNumberRangeList(int start, int end) =>
            new ObservableCollection<int>(Enumerable.Range(start, end - start + 1));
    }
}
