using DevExpress.Xpf.Grid;

namespace Jaldevo.App
{
    public static class AppUtilities
    {
        /// <summary>
        /// Closes the open cell editor of <paramref name="grid" />'s view.
        /// </summary>
        public static void CloseEditor(GridControl grid)
        {
            grid?.View?.CloseEditor();
        }
    }
}
