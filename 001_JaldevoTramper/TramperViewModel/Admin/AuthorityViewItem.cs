/*
 * Four independent permission flags for each member, and each setter goes through the base
 * SetField. Nothing here makes update, delete or apply-to-client depend on read, so any such rule
 * must be kept by the caller.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Admin
{
    /// <summary>
    /// One member's permissions on a menu or folder.
    /// </summary>
    public class AuthorityViewItem : ObservableData
    {
        private bool readPermission;
        private bool updatePermission;
        private bool applyToClientPermission;
        private bool deletePermission;

        public string JaldevoId { get; set; }
        public string Name { get; set; }
        public bool ReadPermission { get => readPermission; set => SetField(ref readPermission, value); }
        public bool UpdatePermission { get => updatePermission; set => SetField(ref updatePermission, value); }
        public bool ApplyToClientPermission { get => applyToClientPermission; set => SetField(ref applyToClientPermission, value); }
        public bool DeletePermission { get => deletePermission; set => SetField(ref deletePermission, value); }
    }
}
