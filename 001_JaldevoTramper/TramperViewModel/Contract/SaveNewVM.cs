namespace Jaldevo.Tramper.ViewModel.Contract
{
    /// <summary>
    /// View model of the save-as window of a contract: the folder it starts in. The folder server is not
    /// rebuilt here: no folder is loaded, added, renamed or deleted through it.
    /// </summary>
    public class SaveNewVM
    {
        public int? InitialFolderId { get; set; }

        /// <summary>
        /// Whether a save is being done.
        /// </summary>
        public bool IsProcessing { get; set; }

        public void GetDataAll()
        {
        }

        public void AddFolder()
        {
        }

        public void RenameFolder()
        {
        }

        public void DeleteFolder()
        {
        }
    }
}
