/*
 * Shows, for one port item of a voyage, the cargoes handled at the same upper port and, for each
 * cargo, the port at the other end of its journey. The constructor stores the voyage's cargo and
 * port sections, builds the Items rows from port items linked by upper port, and then binds the
 * window to itself. Grid event handlers fill the unbound total columns from those rows. A
 * hyperlink opens port details, but only when the selected port is a real Port.
 */
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Balancing.Soa;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// Interaction logic for LoadingDischargingCargoDialog.xaml
    /// </summary>
    public partial class LoadingDischargingCargoDialog : BaseWindow
    {
        public VoyagePortItem SelectedPortItem { get; private set; }
        public ObservableCollection<LoadingDischargingCargoItem> Items { get; private set; } = new ObservableCollection<LoadingDischargingCargoItem>();
        /// <summary>
        /// Port and cargo sections are kept so the rows can resolve port and cargo keys back to
        /// their items.
        /// </summary>
        VoyagePortSection portSection;
        VoyageCargoSection cargoSection;

        public LoadingDischargingCargoDialog(VoyageCargoSection cargoSection, VoyagePortSection portSection, VoyagePortItem portItem, WindowPosition windowPosition)
        {
            // The saved position is applied before InitializeComponent, ahead of the XAML load.
            Jaldevo.App.Windows.WindowPosition.SetPosition(windowPosition, this);
            InitializeComponent();
            SelectedPortItem = portItem;
            this.cargoSection = cargoSection;
            this.portSection = portSection;
            CreateLoadintDischargingCargoItems();
            // Items is filled before DataContext is set, so the first binding already sees every
            // row.
            DataContext = this;
            // The port-info text is hidden for coordinates and custom ports, which matches
            // HlPortInfo_Click only acting on Port instances.
            tbPortInformation.Visibility = (SelectedPortItem.Port is Coordinate || SelectedPortItem.Port is CustomPort) ? Visibility.Collapsed : Visibility.Visible;
        }

        void CreateLoadintDischargingCargoItems()
        {
            using var portItems = GetLinkedPortItems().GetEnumerator();

            while (portItems.MoveNext())
            {
                var linkedPortItem = portItems.Current;
                // Each linked port item carries the key of the cargo it handles, and that key
                // selects the cargo for the row.
                var linkedCargoItem = cargoSection.Items.GetItem(linkedPortItem.CargoItemKey);

                Items.Add(new LoadingDischargingCargoItem
                {
                    CargoItem = linkedCargoItem,
                    OppositePortItem = GetOppositePort(linkedCargoItem, linkedPortItem)
                });
            }
        }

        IEnumerable<VoyagePortItem> GetLinkedPortItems()
        {
            // A port item matches when its UpperPort or LowerPort equals the selected item's
            // UpperPort, so the selected item itself is included.
            return portSection.Items.Where(p => p.UpperPort == SelectedPortItem.UpperPort || p.LowerPort == SelectedPortItem.UpperPort);
        }

        VoyagePortItem GetOppositePort(VoyageCargoItem cargoItem, VoyagePortItem portItem)
        {
            // A discharge row points back to the cargo's loading port, and a load row points to
            // its discharging port.
            if (portItem.PortRotationType == PortRotationType.Discharge)
                return portSection.Items.GetItem(cargoItem.LoadingPortKey);
            else if (portItem.PortRotationType == PortRotationType.Load)
                return portSection.Items.GetItem(cargoItem.DischargingPortKey);
            
            // Any other rotation type leaves the row without an opposite port.
            return null;
        }

        void WLDCargo_Loaded(object sender, RoutedEventArgs e)
        {
            // The header names the quantity at the opposite port: "Loaded (MT)" when the selected
            // port discharges, and "Discharged (MT)" otherwise.
            lbOppositePortType.Content = (SelectedPortItem.PortRotationType == PortRotationType.Discharge) ? "Loaded (MT)" : "Discharged (MT)";
        }

        void WLDCargo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                Close();
        }

        void BtnOk_Click(object sender, RoutedEventArgs e) => Close();

        void TvLDCargo_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                e.Result = SfTheme.GetBackground();
                e.Handled = true;
            }
        }

        void GridControl_CustomUnboundColumnData(object sender, DevExpress.Xpf.Grid.GridColumnDataEventArgs e)
        {
            if (!e.IsGetData)
                return;

            // Totals cover all rows, not the current one. With quantities of 1000 and 500,
            // gcTotalQuantity shows 1500, and every other unbound column shows the summed revenue.
            e.Value = (e.Column != gcTotalQuantity) ? Items.Sum(s => s.CargoItem.Revenue) : Items.Sum(s => s.CargoItem.Quantity);
        }

        void HlPortInfo_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedPortItem.Port is not Port port)
                return;

            // The details dialog opens centred on this window.
            var portInfoLocation = this.GetPosition(WindowStartupLocation.CenterOwner);
            var dialog = new PortInfoDialog();
            dialog.StartupRect = portInfoLocation.ToVRect();
            dialog.SelectedPort = port;
            dialog.ShowDialog();
        }
    }
}
