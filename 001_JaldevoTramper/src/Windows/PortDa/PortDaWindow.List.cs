using System.Windows;
using Jaldevo.App.Windows;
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
            : this(PortDaVM.Load(portDaId, false), new WindowPosition(owner, WindowStartupLocation.CenterOwner))
        {
        }
    }
}
