using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.App.Dialogs
{
    /// <summary>
    /// The owner window of a dialog and where the dialog opens over it.
    /// </summary>
    public class DialogOwner : WindowPosition
    {
        public DialogOwner(Window owner, WindowStartupLocation startupLocation)
            : base(owner, startupLocation)
        {
        }
    }
}
