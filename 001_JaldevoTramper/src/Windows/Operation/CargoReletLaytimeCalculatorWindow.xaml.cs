using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Shows a cargo relet's ports with the laytime work and idle times of each, opened on one port.
    /// </summary>
    public partial class CargoReletLaytimeCalculatorWindow : BaseWindow
    {
        public CargoReletLaytimeCalculatorWindow()
        {
            InitializeComponent();
            Loaded += (sender, e) => LoadPorts();
        }

        public CargoReletVM cargoReletSheetVM { get; set; }

        public CharterPartyType cpType { get; set; }

        /// <summary>
        /// The index of the port the window opens on.
        /// </summary>
        public int PortIndex { get; set; }

        public PersonalInfo PersonalInfo { get; set; }

        public OperationWorkbook OperationWorkbook { get; set; }

        public CargoReletVM CargoReletVM { get; set; }

        /// <summary>
        /// Shows or hides the laytime balancing and sharing times.
        /// </summary>
        public void ShowControlBalancingSharing(bool show)
        {
            gBalancingSharing.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
        }

        private void LoadPorts()
        {
            gPort.ItemsSource = CargoReletVM.Sheet.Descriptive.PortItemList;
            gPort.SelectedIndex = PortIndex;
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
