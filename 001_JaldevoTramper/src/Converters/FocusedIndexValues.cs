using System.Linq;
using System.Windows.Data;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Converters
{
    /// <summary>
    /// Reads the values of the focused index converters: the grid, which the converter keeps, and the index.
    /// </summary>
    public static class FocusedIndexValues
    {
        /// <summary>
        /// values[0] is the grid, values[1] the focused index.
        /// </summary>
        public static object Read(object[] values, ref GridControl grid)
        {
            if (values?.FirstOrDefault() is GridControl gridControl)
                grid = gridControl;
            return values?.Length > 1 ? values[1] : Binding.DoNothing;
        }

        /// <summary>
        /// values[0] is the port grid, values[1] the index of the focused port.
        /// </summary>
        public static object ReadPortIndex(object[] values, ref GridControl grid)
        {
            grid = values.OfType<GridControl>().FirstOrDefault() ?? grid;
            return values.Length > 1 && values[1] is int index ? index : Binding.DoNothing;
        }
    }
}
