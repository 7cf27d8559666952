using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.PortDa;
using Jaldevo.Tramper.ViewModel.PortCharge;
using Jaldevo.Tramper.ViewModel.PortSof;
using Jaldevo.Tramper.ViewModel.PortDa;

namespace Jaldevo.Tramper.Windows.PortDa
{
    public partial class PortDaWindow
    {
        /// <summary>
        /// A window of the port DA of the id, a new one for none, as the portal's port DA list opens
        /// it over <paramref name="owner" />.
        /// </summary>
        public PortDaWindow(int? portDaId, Window owner)
            : this(new PortDaVM(new PortDaData { PortDaId = portDaId }, new PortChargeVM(), new PortSofVM(), false), new WindowPosition(owner, WindowStartupLocation.CenterOwner))
        {
        }
    }
}
