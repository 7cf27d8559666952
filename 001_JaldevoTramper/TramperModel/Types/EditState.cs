namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// How a record was opened and who holds its edit lock.
    /// </summary>
    public class EditState
    {
        public WorkbookOpenType OpenType { get; set; }

        public EditLockType LockType { get; set; }

        public string EditingUserName { get; set; }
    }
}
