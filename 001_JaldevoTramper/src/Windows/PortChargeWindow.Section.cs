/*
 * Adds a constructor that creates and loads the port charge list view model itself. It then hands
 * that view model, together with the display options, to the window's other constructor.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.PortCharge;

namespace Jaldevo.Tramper.Windows
{
	public partial class PortChargeWindow
	{
		/// <summary>
		/// The port charges of <paramref name="portSection" />, loaded as <see cref="Load" /> loads them.
		/// </summary>
		public PortChargeWindow(VoyagePortSection portSection, int? portIndex, bool firstShowCanalToll, VesselData vessel, bool canModify, WindowPosition windowPosition, bool isNaVisible)
			: this(LoadViewModel(portSection, portIndex, firstShowCanalToll, vessel, canModify), firstShowCanalToll, windowPosition, isNaVisible)
		{
		}

		/// <summary>
		/// The loading runs in a static helper because a constructor initializer cannot run
		/// statements, so the view model is fully loaded before the other constructor receives it.
		/// </summary>
		private static PortChargeListVM LoadViewModel(VoyagePortSection portSection, int? portIndex, bool firstShowCanalToll, VesselData vessel, bool canModify)
		{
			var vm = new PortChargeListVM();
			vm.Load(portSection, portIndex, firstShowCanalToll, vessel, canModify);
			return vm;
		}
	}
}
