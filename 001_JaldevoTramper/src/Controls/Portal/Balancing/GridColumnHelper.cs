using System.Windows.Media;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// The image a list column shows in its header, such as its sort direction.
    /// </summary>
    public static class GridColumnHelper
    {
        public static ImageSource GetHeaderImage(ColumnBase column) => column.HeaderImage;

        public static void SetHeaderImage(ColumnBase column, ImageSource image) => column.HeaderImage = image;
    }
}
