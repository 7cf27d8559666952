using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Monitor;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of the arrival record of one port of a cargo relet sheet: it edits the port item
    /// of the sheet itself.
    /// </summary>
    public class CargoReletArrivalRecordVM : INotifyPropertyChanged
    {
        private bool isImportingSheet;

        public event PropertyChangedEventHandler PropertyChanged;

        public CargoReletVM CargoReletVM { get; private set; }

        public int PortIndex { get; private set; }

        public OperationWorkbook Workbook { get; private set; }

        public CargoReletPortItem PortItem { get; private set; }

        public TimeZoneData TimeZoneData { get; set; } = new TimeZoneData();

        public System.DateTime? PortArrivalTime => PortItem?.ArrivalTime;

        public System.DateTime? PortDepartureTime => PortItem?.DepartureTime;

        /// <summary>
        /// The distance sailed to the port.
        /// </summary>
        public double? PortKmd
        {
            get => PortItem?.Distance;
            set
            {
                PortItem.Distance = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The part of the distance sailed inside SECA.
        /// </summary>
        public double? PortSm
        {
            get => PortItem?.EcaDistance;
            set
            {
                PortItem.EcaDistance = value;
                OnPropertyChanged();
            }
        }

        public bool IsImportingSheet
        {
            get => isImportingSheet;
            set
            {
                isImportingSheet = value;
                OnPropertyChanged();
            }
        }

        public void Init(CargoReletVM cargoReletVM, int portIndex, OperationWorkbook workbook)
        {
            CargoReletVM = cargoReletVM;
            PortIndex = portIndex;
            Workbook = workbook;
            PortItem = cargoReletVM.Sheet.Descriptive.PortItemList.ElementAt(portIndex);
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// The port is no longer staying: its arrival is cleared.
        /// </summary>
        public void ResetStay()
        {
            PortItem.ArrivalTime = null;
            PortItem.IsArrivalTime = false;
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Records the arrival; it needs an arrival time.
        /// </summary>
        public Result FixRecord()
        {
            if (PortItem.ArrivalTime == null)
            {
                return Result.Error(nameof(PortItem.ArrivalTime));
            }
            PortItem.IsArrivalTime = true;
            return Result.Ok;
        }

        public void SetUpdated(bool isUpdated) => PortItem.IsUpdated = isUpdated;

        /// <summary>
        /// The last sheet of the previous operation workbook, or null when it has none.
        /// </summary>
        public ISheet ImportPrevSheet(int workbookId) => WorkbookVM.Open(workbookId, WorkbookOpenType.FromDatabase).LastSheet?.Sheet;

        /// <summary>
        /// The arrival at this port is taken from the same port of the previous sheet.
        /// </summary>
        public void SetPrevSheet(ISheet sheet)
        {
            var previous = (sheet as CargoReletSheet)?.PortSection.Ports.FirstOrDefault(port => port.Port?.Id == PortItem.Port?.Id);
            if (previous == null)
            {
                return;
            }
            PortItem.ArrivalTime = previous.DepartureTime;
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// The captain's arrival report gives the port its distances.
        /// </summary>
        public void SetAutoPortTime(CaptainReport captainReport)
        {
            if (captainReport is ArrivalReport report)
            {
                PortKmd = report.DistanceTotal;
                PortSm = report.DistanceEca;
            }
        }

        /// <summary>
        /// The distance passed is the one the port is synchronised with.
        /// </summary>
        public void ImportPassedDistance()
        {
            PortKmd = PortItem.SyncDistance ?? PortItem.Distance;
            PortSm = PortItem.SyncEcaDistance ?? PortItem.EcaDistance;
        }

        /// <summary>
        /// No AIS track is held here: the distance passed is imported.
        /// </summary>
        public void ImportDistanceAisBased() => ImportPassedDistance();

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
