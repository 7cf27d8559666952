using System.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class ClientOption
    {
        public static void Show(Window owner, OptionDialogType? type)
        {
            OptionDialog.ShowDialog(owner, type);
        }
    }
}
