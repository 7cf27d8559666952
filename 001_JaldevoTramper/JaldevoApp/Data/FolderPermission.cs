using System;

namespace Jaldevo.App.Data
{
    [Flags]
    public enum FolderPermission
    {
        None = 0,
        CreateInsideFolder = 1,
        Edit = 2,
    }
}
