using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class BaseEditCellDataExtensions
    {
        /// <summary>
        /// The grid cell data of an editor shown in a grid cell: its data context.
        /// </summary>
        public static object GetCellData(this BaseEdit edit) => edit.DataContext;
    }
}
