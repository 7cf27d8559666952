using System;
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
    /// View model of the departure record of one port of a cargo relet sheet: it edits the port
    /// item of the sheet itself.
    /// </summary>
    public class CargoReletDepartureRecordVM : INotifyPropertyChanged
    {
        private bool isLoading;
        private CaptainReport captainReport;

        public event PropertyChangedEventHandler PropertyChanged;

        public CargoReletVM CargoReletVM { get; private set; }

        public int PortIndex { get; private set; }

        public OperationWorkbook Workbook { get; private set; }

        public CargoReletSheet CargoReletInfo => CargoReletVM?.Sheet;

        public CargoReletPortItem EditPort { get; private set; }

        public bool IsLoading
        {
            get => isLoading;
            set
            {
                isLoading = value;
                OnPropertyChanged();
            }
        }

        public double? Idle
        {
            get => EditPort?.IdleDays;
            set
            {
                EditPort.IdleDays = value;
                OnPropertyChanged();
            }
        }

        public double? Work
        {
            get => EditPort?.WorkDays;
            set
            {
                EditPort.WorkDays = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The rows of the window's port stay grid: one, the record itself, whose
        /// <see cref="Idle" /> and <see cref="Work" /> are the edited port's idle and work days.
        /// </summary>
        public CargoReletDepartureRecordVM[] PortDurations => new[] { this };

        /// <summary>
        /// When the vessel left the port before this one; null at the first port.
        /// </summary>
        public DateTime? PrevDepartureTime => PortIndex > 0 ? CargoReletInfo.PortSection.Ports.ElementAt(PortIndex - 1).DepartureTime : null;

        public DateTime? EstimateArrivalTime => EditPort?.ArrivalTime;

        /// <summary>
        /// When the voyage began: the departure from its first port.
        /// </summary>
        public DateTime? OwnerVoyageStartDate => CargoReletInfo?.PortSection.Ports.FirstOrDefault()?.DepartureTime;

        /// <summary>
        /// The days the port stay took, from arrival to departure.
        /// </summary>
        public double? BloacAccommodationTime => (EditPort?.DepartureTime - EditPort?.ArrivalTime)?.TotalDays;

        /// <summary>
        /// The captain's departure report; its distances become the port's.
        /// </summary>
        public CaptainReport CaptainReport
        {
            get => captainReport;
            set
            {
                captainReport = value;
                if (value is DepartureReport report)
                {
                    EditPort.TotalDistance = report.TotalDistance;
                    EditPort.EcaDistance = report.EcaDistance;
                }
                OnPropertyChanged();
            }
        }

        public void InitializeData(CargoReletVM cargoReletVM, int portIndex, OperationWorkbook workbook)
        {
            CargoReletVM = cargoReletVM;
            PortIndex = portIndex;
            Workbook = workbook;
            EditPort = cargoReletVM.Sheet.PortSection.Ports.ElementAt(portIndex);
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// The port's laytime balancing is started over (the window's Reset): the head charter
        /// party's counted time and the charter party item the port's balancing was worked against;
        /// the port's idle and work days, which its own balancing data holds, stay.
        /// </summary>
        public void ClearLaytimeCalculation()
        {
            EditPort.HeadLayTimeBalancingData = new CargoReletLaytimeBalancingData();
            EditPort.PortLayTimeBalancingData.CpItem = new CargoReletPortCpItem();
        }

        /// <summary>
        /// A departure needs its time, and it cannot come before the arrival.
        /// </summary>
        public Result ValidateData()
        {
            if (EditPort.DepartureTime == null || EditPort.DepartureTime < EditPort.ArrivalTime)
            {
                return Result.Error(nameof(EditPort.DepartureTime));
            }
            return Result.Ok;
        }

        public void FixRecord(bool isUpdated)
        {
            EditPort.IsDeparted = true;
            EditPort.IsUpdated = isUpdated;
        }

        /// <summary>
        /// The departure from this port is taken from the same port of the previous sheet.
        /// </summary>
        public void ImportSheet(ISheet sheet)
        {
            var previous = (sheet as CargoReletSheet)?.PortSection.Ports.FirstOrDefault(port => port.Port?.Id == EditPort.Port?.Id);
            if (previous == null)
            {
                return;
            }
            EditPort.DepartureTime = previous.DepartureTime;
            OnPropertyChanged(string.Empty);
        }

        public CargoReletPortSection CopyLaytimeModel() => (CargoReletPortSection)CargoReletInfo.PortSection.Clone();

        public void ChangeLaytimeModel(CargoReletPortSection portSection)
        {
            CargoReletInfo.PortSection = portSection;
            EditPort = portSection.Ports.ElementAt(PortIndex);
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// The record's own data, under the name the window reads the workbook through.
        /// </summary>
        public CargoReletDepartureRecordVM InteractionData => this;

        public TimeZoneData LocalTZData { get; set; } = new TimeZoneData();

        /// <summary>
        /// The last sheet of the operation workbook <paramref name="workbookId" />, as the database holds it.
        /// </summary>
        public ISheet GetSheet(int workbookId) => WorkbookVM.Open(workbookId, WorkbookOpenType.FromDatabase).LastSheet?.Sheet;

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
