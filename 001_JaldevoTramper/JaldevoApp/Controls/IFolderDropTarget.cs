namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The list a <see cref="FolderControl" /> belongs to (its DataContext): the tree tells it the
    /// folder that rows or a folder were dropped on before it raises DroppedOverFolder,
    /// MoveFolderEvent or CopyFolderEvent, so that the list copies or moves into that folder while
    /// its rows are still the dragged ones.
    /// </summary>
    public interface IFolderDropTarget
    {
        /// <summary>
        /// The folder of the last drop; null for a folder dropped beside the folders (the top).
        /// </summary>
        int? DropFolderId { get; set; }
    }
}
