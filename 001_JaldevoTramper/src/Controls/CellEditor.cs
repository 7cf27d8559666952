using System.Windows;

namespace Jaldevo.Tramper.Controls
{
    public static class CellEditor
    {
        /// <summary>
        /// What the editor edits: in a grid cell, the cell's data.
        /// </summary>
        public static object GetOwnerInfo(FrameworkElement editor)
        {
            return editor.DataContext;
        }
    }
}
