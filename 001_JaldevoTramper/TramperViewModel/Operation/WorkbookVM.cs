using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of an operation workbook window: the workbook and its current sheet.
    /// </summary>
    public class WorkbookVM : IWorkbookVM, IEditableWorkbookVM, System.ComponentModel.INotifyPropertyChanged
    {
        private ISheetVM selectedSheet;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public OperationWorkbook Workbook { get; set; }

        public ISheetVM Sheet => SelectedSheet;

        /// <summary>
        /// The sheet on display; the sheet tabs follow it.
        /// </summary>
        public ISheetVM SelectedSheet
        {
            get => selectedSheet;
            set
            {
                selectedSheet = value;
                PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(SelectedSheet)));
            }
        }

        public int? WorkbookId { get; set; }

        public WorkbookOpenType OpenType { get; set; }

        public event GetOptimizedBypassEcaDistanceEventHandler GetOptimizedBypassEcaDistance;

        public event GetBypassEcaDistanceEventHandler GetBypassEcaDistance;

        public event GetDistanceEndEventHandler GetDistanceEnd;

        public event Action<string> WorkbookClosingRequestReceived;

        public event EventHandler SheetUpdated;

        public event EventHandler WorkbookUnlocked;

        public event EventHandler SelectedSheetChanged;

        public ObservableCollection<ISheetVM> Sheets { get; } = new ObservableCollection<ISheetVM>();

        public IList<ISheetVM> Rdmls => Sheets;

        public IEnumerable<ISheetVM> DeletableSheets => Sheets;

        public ISheetVM LastSheet => Sheets.LastOrDefault();

        public ISheetVM LatestSheetVM => Sheets.LastOrDefault();

        public ISheetVM ViewModel => SelectedSheet;

        public ISheetVM SheetVM => SelectedSheet;

        public ISheetVM FocusedSheetable => SelectedSheet;

        public ISheetVM SelectedWorkbook => SelectedSheet;

        public ISheetVM CurrentSheetVM => SelectedSheet;

        public ISheetVM ActiveSheet => SelectedSheet;

        public SheetType SelectedSheetType => SelectedSheet?.Type ?? default;

        private double windowScale = 1.0;

        /// <summary>
        /// The zoom factor of the sheet on display; the sheet and the zoom track bar follow it.
        /// </summary>
        public double WindowScale
        {
            get => windowScale;
            set
            {
                windowScale = value;
                PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(WindowScale)));
            }
        }

        public double ScaleFactor => WindowScale;

        public int ScalePercent { get; set; }

        public bool ExportMode { get; set; }

        public WorkbookOpenResult OpenResult { get; set; } = new WorkbookOpenResult();

        public int? MonitorId { get; set; }

        public MonitorStep? MonitorStep { get; set; }

        public bool IsWorkbookReadonlyByController { get; set; }

        public bool IsWorkbookStatusExpire { get; set; }

        public bool IsVisibleCpHireSoa { get; set; }

        public bool IsVisibleCpFreightSoa { get; set; }

        public bool isDirty { get; set; }

        public bool canSaveChanges { get; set; }

        public bool IsModified { get; set; }

        public bool IsEditable { get; set; }

        public bool IsEditMode { get; set; }

        public int EditModeCount { get; set; }

        public bool CanBackup { get; set; }

        private readonly Dictionary<(BalancingType, CharterPartyType?), int> balancingIds = new Dictionary<(BalancingType, CharterPartyType?), int>();

        public int? GetBalancingId(BalancingType balancingType, CharterPartyType? charterPartyType = null)
        {
            return balancingIds.TryGetValue((balancingType, charterPartyType), out int id) ? id : (int?)null;
        }

        public void ChangeSheet(int index)
        {
            if (index < 0 || index >= Sheets.Count)
                return;

            SelectedSheet = Sheets[index];
            SelectedSheetChanged?.Invoke(this, EventArgs.Empty);
        }

        public void RemoveSheet(ISheetVM sheet)
        {
            Sheets.Remove(sheet);
            if (SelectedSheet == sheet)
                ChangeSheet(Sheets.Count - 1);
        }

        public void RemoveSheets(IEnumerable<ISheetVM> sheets)
        {
            foreach (var sheet in sheets.ToList())
                RemoveSheet(sheet);
        }

        public void ReopenWorkbook(WorkbookOpenType openType)
        {
            OpenType = openType;
            OpenResult = new WorkbookOpenResult { WorkbookOpenType = openType };
            SheetUpdated?.Invoke(this, EventArgs.Empty);
        }

        public void Reload()
        {
            ReopenWorkbook(OpenType);
        }

        public void ForceEditMode()
        {
            IsEditMode = true;
            EditModeCount++;
        }

        public void Close()
        {
            Sheets.Clear();
            SelectedSheet = null;
        }

        public void SaveAs(string fileName, int fileId)
        {
        }

        public void ChangeToRdmlVoyage(int index)
        {
        }

        public void CheckPortTariffUpdateDate()
        {
        }

        public void InitializeUpdateAlarm()
        {
        }

        public void RefreshAisCandidateMonitors()
        {
        }

        public Task LoadStatusAsync() => Task.CompletedTask;

        public Task RefreshValidationClally() => Task.CompletedTask;

        public static WorkbookVM Open(int workbookId, WorkbookOpenType openType)
        {
            return new WorkbookVM
            {
                WorkbookId = workbookId,
                OpenType = openType,
                OpenResult = new WorkbookOpenResult { WorkbookOpenType = openType },
            };
        }

        public IEnumerable<ISheetVM> SheetGroups => Sheets;

        public VesselData VesselData => Workbook?.Vessel;

        public void SetAntiPiracy(Jaldevo.Types.AntiPiracyTypes antiPiracyType)
        {
            foreach (var sheet in Sheets)
                sheet.SetAntiPiracy(antiPiracyType);
        }

        /// <summary>
        /// The contract of the given balancing, or null when the workbook has none.
        /// </summary>
        public Jaldevo.Tramper.Types.Contract.IContract GetContract(BalancingType balancingType, CharterPartyType? charterPartyType) => null;

        /// <summary>
        /// True while a sheet is being printed or compared.
        /// </summary>
        public bool IsPrinting { get; set; }

        /// <summary>
        /// A cargo's loading port changed: the sheet is updated.
        /// </summary>
        public void OnLoadingPortChanged() => SheetUpdated?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// A cargo's discharging port changed: the sheet is updated.
        /// </summary>
        public void OnDischargingPortChanged() => SheetUpdated?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// The workbook as the sheet controls read its flags.
        /// </summary>
        public OperationWorkbook Model => Workbook;

        /// <summary>
        /// The unit the workbook's sheets show their times in.
        /// </summary>
        public Jaldevo.Types.TimeUnitType TimeType { get; set; }

        /// <summary>
        /// The selected sheet when it is a voyage sheet.
        /// </summary>
        public VoyageVM SelectedOperation => SelectedSheet as VoyageVM;

        public bool CanEdit() => IsEditable;

        /// <summary>
        /// The workbook's vessel, as the vessel detail and off-hire windows read it.
        /// </summary>
        public VesselData units => VesselData;

        /// <summary>
        /// The start of the period the workbook's off-hire rates are estimated from.
        /// </summary>
        public System.DateTime? PeriodStart { get; set; }

        /// <summary>
        /// Adds a sheet under the name, of the type of the workbook's last sheet (a voyage sheet
        /// when it has none), and returns its index.
        /// </summary>
        public int AddSheet(string name)
        {
            OperationSheetVM sheet;
            switch (LastSheet?.Type ?? SheetType.Voyage)
            {
                case SheetType.CargoRelet:
                    sheet = new CargoReletVM();
                    break;
                case SheetType.TimeCharter:
                    sheet = new TimeCharterVM();
                    break;
                default:
                    sheet = new VoyageVM();
                    break;
            }
            sheet.Name = name;
            Sheets.Add((ISheetVM)sheet);
            return Sheets.Count - 1;
        }
        public ProfitCalculator ProfitCalculator => new ProfitCalculator(this);

        public WorkbookSheetTabs MstSheetTabs => new WorkbookSheetTabs(this);

        /// <summary>
        /// The notices raised on the workbook's sheets.
        /// </summary>
        public ObservableCollection<NoticeViewItem> NoticeAlarms { get; } = new ObservableCollection<NoticeViewItem>();

        public ViewModelContext ViewModelContext { get; } = new ViewModelContext();

        /// <summary>
        /// The names of the monitors a new monitor of this workbook may be chosen among.
        /// </summary>
        public List<string> AisCandidateMonitorNames { get; } = new List<string>();

        /// <summary>
        /// Creates the workbook's monitor from the vessel chosen; the new monitor's id and step
        /// follow.
        /// </summary>
        public void CreateMonitor(Jaldevo.Tramper.Types.Monitor.AisVesselInfo monitorData)
        {
            MonitorId = Jaldevo.Tramper.Types.General.MonitorDataManager.CreateMonitor(WorkbookId, monitorData);
            MonitorStep = MonitorId == null ? (Jaldevo.Tramper.Types.MonitorStep?)null : Jaldevo.Tramper.Types.MonitorStep.Ready;
        }

        /// <summary>
        /// The sheet view model the sheet reports print: the selected one.
        /// </summary>
        public ISheetVM OPCharterVM => SelectedSheet;

        public OperationWorkbook OPWorkbook => Workbook;

        public OperationWorkbook GetWorkbook() => Workbook;

        /// <summary>
        /// The selected time charter sheet, tied to this workbook, or null.
        /// </summary>
        public TimeCharterVM GetTimeCharter()
        {
            var timeCharter = SelectedSheet as TimeCharterVM;
            if (timeCharter != null)
                timeCharter.OPWorkbookVM = this;
            return timeCharter;
        }

        /// <summary>
        /// The time zone the workbook's times are shown in.
        /// </summary>
        public TimeZoneData TZAbbreviationData { get; set; } = new TimeZoneData();

        /// <summary>
        /// The voyage settings of the workbook as the sheet reports read them.
        /// </summary>
        public WorkbookVM OPVoyageVM => this;

        public WorkbookVM WSVoyageVM => this;

        public int DisplayDecimalPlace => OptionManager.Current.CommonOptions.DecimalPlace;

        /// <summary>
        /// The selected sheet, which the cargo relet sheet reports print: a report of another sheet
        /// type fails here.
        /// </summary>
        public static explicit operator CargoReletVM(WorkbookVM workbook) => workbook == null ? null : (CargoReletVM)workbook.SelectedSheet;

        /// <summary>
        /// The selected sheet's view model, as the sheet reports read it.
        /// </summary>
        public OperationSheetVM VM => SelectedSheet as OperationSheetVM;

        /// <summary>
        /// When the workbook was created.
        /// </summary>
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// The signed-in user's options the workbook is printed with.
        /// </summary>
        public Jaldevo.Tramper.Types.Option.PersonalOptions Option => OptionSettings.Current.PersonalOptions;

        /// <summary>
        /// The selected cargo relet sheet's relet, or null when another sheet is selected.
        /// </summary>
        public Jaldevo.Tramper.Types.CargoRelet.CargoReletInfo CargoRelet => (SelectedSheet as CargoReletVM)?.CargoRelet;

        /// <summary>
        /// The other income and other expense lines of the selected cargo relet sheet, as printed.
        /// </summary>
        public IList<OtherItem> CargoReletOtherIncomeTranslations => GetCargoReletOthers((SelectedSheet as CargoReletVM)?.Sheet.OtherData.Income);

        public IList<OtherItem> CargoReletOtherExpenseTranslations => GetCargoReletOthers((SelectedSheet as CargoReletVM)?.Sheet.OtherData.Expense);

        private static IList<OtherItem> GetCargoReletOthers(Other other) =>
            other == null ? new List<OtherItem>() : other.FixedItems.Concat(other.FlexibleItems).ToList();

        /// <summary>
        /// Each operation sheet added to the workbook knows the workbook it belongs to.
        /// </summary>
        public WorkbookVM()
        {
            Sheets.CollectionChanged += (sender, e) =>
            {
                if (e.NewItems == null)
                    return;
                foreach (var sheet in e.NewItems.OfType<OperationSheetVM>())
                    sheet.Workbook = this;
            };
        }

        /// <summary>
        /// The selected sheet when it is a voyage sheet, as the voyage sheet reports read it.
        /// </summary>
        public VoyageVM VoyageVM => SelectedOperation;

        public VoyageVM SelectedVoyageVM => SelectedOperation;

        /// <summary>
        /// The exchange rates of the selected voyage sheet.
        /// </summary>
        public Jaldevo.Tramper.Types.Currency.CurrencyRateData CurrencyRateData => SelectedOperation?.Sheet.CurrencyRateData;

        public string LastUpdatedPortItemId => Workbook?.LastUpdatedPortItemId;

        /// <summary>
        /// The given port item id when the selected voyage sheet still holds that port item;
        /// otherwise null.
        /// </summary>
        public string GetLastUpdatedPortItemId(string portItemId)
        {
            var ports = SelectedOperation?.Sheet.PortSection.Ports;
            return ports != null && ports.Any(item => item != null && item.PortItemId == portItemId) ? portItemId : null;
        }

        public ISheetVM LastSheetVM => LastSheet;
    }
}
