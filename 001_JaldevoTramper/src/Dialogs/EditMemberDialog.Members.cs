using System;
using System.Windows;

namespace Jaldevo.Tramper.Dialogs
{
    public partial class EditMemberDialog
    {
        /// <summary>
        /// Raised when the member has been deleted.
        /// </summary>
        public event Action Deleted;

        public int Id => Member.Id;

        public void Show(Window owner)
        {
            Owner = owner;
            Show();
        }
    }
}
