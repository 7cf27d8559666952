using System;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// What the user may do in a folder.
    /// </summary>
    [Flags]
    public enum FolderPermission
    {
        None = 0,
        CreateInsideFolder = 1,
        Edit = 2,
        All = CreateInsideFolder | Edit,
    }
}
