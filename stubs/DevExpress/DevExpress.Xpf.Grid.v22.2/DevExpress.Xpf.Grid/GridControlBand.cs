// Stand-in for DevExpress GridControlBand: holds values and raises events only.
using System.Windows.Markup;

namespace DevExpress.Xpf.Grid
{
    [ContentProperty("Columns")]
    public class GridControlBand : BaseColumn
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridControlBandCollection Bands { get; } = new GridControlBandCollection();
    }
}
