namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The application's drag-and-drop manager of a grid.
    /// </summary>
    public class GridDragDropManager : DevExpress.Xpf.Grid.DragDrop.GridDragDropManager
    {
    }
}
