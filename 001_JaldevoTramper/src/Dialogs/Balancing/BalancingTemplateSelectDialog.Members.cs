/*
 * The owner-only constructor chains to the WindowPosition constructor with CenterOwner, so the
 * dialog opens centred on its owner. SelectedBalanceType reads the nullable SelectedType.
 */
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs.Balancing
{
    public partial class BalancingTemplateSelectDialog
    {
        public BalancingTemplateSelectDialog(Window owner) : this(new WindowPosition(owner, WindowStartupLocation.CenterOwner))
        {
        }

        public BalancingType? SelectedBalanceType => SelectedType;
    }
}
