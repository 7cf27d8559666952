using System.Linq;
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

        private bool IsHead => cpType == CharterPartyType.Head || cpType == CharterPartyType.Own || cpType == CharterPartyType.HeadCp;

        private System.Collections.Generic.List<CargoReletLaytimeRow> rows = new System.Collections.Generic.List<CargoReletLaytimeRow>();

        /// <summary>
        /// A row a port, against the charter party side of the window, with the quantity of the
        /// cargo worked there; each row's laytime is worked out.
        /// </summary>
        private void LoadPorts()
        {
            var sheet = CargoReletVM.Sheet;
            rows = sheet.Descriptive.PortItemList
                .Select(port => new CargoReletLaytimeRow(port, IsHead ? port.HeadCpItem : port.SubCpItem, sheet.CargoSection.FindCargoItem(port.CargoSerial)?.Quantity))
                .ToList();
            Calculate();
            gPort.SelectedIndex = PortIndex;
        }

        private void Calculate()
        {
            foreach (var row in rows)
                row.Calculate(IsHead);
            gPort.ItemsSource = null;
            gPort.ItemsSource = rows;
        }

        /// <summary>
        /// The laytime is worked out again with the times as they stand, and the window closes.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            Calculate();
            DialogResult = true;
        }
    }
}
