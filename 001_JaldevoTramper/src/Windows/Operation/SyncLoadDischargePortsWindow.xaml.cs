using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Shows the voyage's cargoes with their loading and discharging ports beside the port
    /// rotation, the given port selected.
    /// </summary>
    public partial class SyncLoadDischargePortsWindow : BaseWindow
    {
        public SyncLoadDischargePortsWindow(VoyageCargoSection cargoSection, VoyagePortSection portSection, VoyagePortItem portItem, WindowPosition windowPosition)
            : base(windowPosition)
        {
            CargoSection = cargoSection;
            PortSection = portSection;
            PortItem = portItem;
            InitializeComponent();
            DataContext = this;
        }

        public VoyageCargoSection CargoSection { get; }

        public VoyagePortSection PortSection { get; }

        public VoyagePortItem PortItem { get; }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
