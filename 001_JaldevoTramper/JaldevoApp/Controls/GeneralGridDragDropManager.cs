namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The drag-and-drop manager of the application's general grids.
    /// </summary>
    public class GeneralGridDragDropManager : GridDragDropManager
    {
    }
}
