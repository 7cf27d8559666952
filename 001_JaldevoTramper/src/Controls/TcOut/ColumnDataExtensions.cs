using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.TcOut
{
    public static class ColumnDataExtensions
    {
        /// <summary>
        /// The data a column was built for, kept in its tag: for a bunker column, its index in the
        /// list of bunker types.
        /// </summary>
        public static object GetData(this ColumnBase column)
        {
            return column.Tag;
        }
    }
}
