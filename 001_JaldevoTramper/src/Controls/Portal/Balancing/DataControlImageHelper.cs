using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// The sort images of list column headers; one shared instance each, so a header's image can be
    /// compared with them.
    /// </summary>
    public static class DataControlImageHelper
    {
        public static ImageSource SortedAsc => Properties.Resources.SortUp;

        public static ImageSource SortedDesc => Properties.Resources.SortDown;
    }
}
