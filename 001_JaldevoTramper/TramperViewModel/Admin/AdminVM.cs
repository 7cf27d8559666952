namespace Jaldevo.Tramper.ViewModel.Admin
{
    /// <summary>
    /// View model of the admin window: its member and permission pages.
    /// </summary>
    public class AdminVM
    {
        public MemberVM Member { get; } = new MemberVM();

        public PermissionVM Role { get; } = new PermissionVM();

        /// <summary>
        /// Whether the admin window is open.
        /// </summary>
        public bool IsActive { get; private set; }

        public void Load()
        {
            Member.Refresh();
            IsActive = true;
        }

        public void SetInactive() => IsActive = false;
    }
}
