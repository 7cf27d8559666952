using System;

namespace Jaldevo.Types
{
    /// <summary>
    /// What the user may do in a folder.
    /// </summary>
    [Flags]
    public enum FolderPermission
    {
        None = 0,
        Read = 1,
        Edit = 2,
    }
}
