namespace Jaldevo.Tramper.Dialogs.Operation
{
    /// <summary>
    /// The workstation the program runs on.
    /// </summary>
    public static class WorkStation
    {
        /// <summary>
        /// The user the workstation's session belongs to.
        /// </summary>
        public static CurrentUser AssyOwner()
        {
            return CurrentUserProvider.Get();
        }
    }
}
