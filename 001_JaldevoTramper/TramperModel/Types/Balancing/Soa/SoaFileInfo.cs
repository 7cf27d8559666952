namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// The stored file of a statement of account: who holds it.
    /// </summary>
    public class SoaFileInfo
    {
        /// <summary>
        /// Why the statement cannot be edited: the lock's kind and holder.
        /// </summary>
        public string GetEditFailMessage(EditState editState) =>
            string.IsNullOrEmpty(editState?.EditingUserName) ? editState?.LockType.ToString() : $"{editState.LockType} ({editState.EditingUserName})";
    }
}
