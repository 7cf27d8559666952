using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Jaldevo.Tramper.Stubs.TramperServer;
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

        /// <summary>
        /// Hire statements go with a time charter sheet, freight statements with a voyage or cargo
        /// relet sheet of the workbook.
        /// </summary>
        public bool IsVisibleCpHireSoa => Sheets.Any(sheet => sheet is TimeCharterVM);

        public bool IsVisibleCpFreightSoa => Sheets.Any(sheet => sheet is VoyageVM || sheet is CargoReletVM);

        public bool isDirty { get; set; }

        public bool canSaveChanges { get; set; }

        public bool IsModified { get; set; }

        public bool IsEditable { get; set; }

        public bool IsEditMode { get; set; }

        public int EditModeCount { get; set; }

        public bool CanBackup { get; set; }

        /// <summary>
        /// The id of the workbook's balancing of the type and charter party, as the workbook keeps it.
        /// </summary>
        public int? GetBalancingId(BalancingType balancingType, CharterPartyType? charterPartyType = null)
        {
            if (Workbook?.BalancingIds.TryGetValue(BalancingKey(balancingType, charterPartyType), out int id) == true)
                return id;
            // The operation expense of the workbook is the stored one that names it.
            return balancingType == BalancingType.OperationExpense && WorkbookId is int workbookId
                ? Balancing.BalancingRecords.OperationExpenses.List(where: e => e.OperationWorkbookInfo?.OperationWorkbookId == workbookId).Select(r => (int?)r.Id).FirstOrDefault()
                : null;
        }

        /// <summary>
        /// The workbook keeps the id of its balancing, here and in its stored copy.
        /// </summary>
        public void SetBalancingId(BalancingType balancingType, CharterPartyType? charterPartyType, int? balancingId)
        {
            if (Workbook == null || balancingId == null)
                return;
            Workbook.BalancingIds[BalancingKey(balancingType, charterPartyType)] = balancingId.Value;
            var store = Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<OperationWorkbook>("OperationWorkbook");
            if (WorkbookId is int workbookId && store.Get(workbookId) is OperationWorkbook stored)
            {
                stored.BalancingIds[BalancingKey(balancingType, charterPartyType)] = balancingId.Value;
                store.Save(stored, workbookId);
            }
        }

        private static string BalancingKey(BalancingType balancingType, CharterPartyType? charterPartyType) =>
            charterPartyType == null ? balancingType.ToString() : balancingType + "/" + charterPartyType;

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

        /// <summary>
        /// Gives the sheet the name: its tab shows it, and the workbook is saved with it.
        /// </summary>
        public void RenameSheet(ISheetVM sheet, string name)
        {
            ((OperationSheetVM)sheet).Name = name;
            IsModified = true;
            isDirty = true;
        }

        /// <summary>
        /// Reads the workbook again from the store, opened the given way.
        /// </summary>
        public void ReopenWorkbook(WorkbookOpenType openType)
        {
            OpenType = openType;
            OpenResult = new WorkbookOpenResult { WorkbookOpenType = openType };
            Load();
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

        /// <summary>
        /// Stores the workbook as a new one under the name, in the folder <paramref name="fileId" />;
        /// the window goes on with the new workbook.
        /// </summary>
        public void SaveAs(string fileName, int fileId)
        {
            Workbook = (OperationWorkbook)(Workbook ?? new OperationWorkbook()).Clone();
            Workbook.Id = null;
            Workbook.WorkbookName = fileName;
            WorkbookId = null;
            Save(fileId > 0 ? fileId : (int?)null);
        }

        /// <summary>
        /// The sheet at the index becomes a voyage sheet (the form the distance import fills): a
        /// cargo relet or time charter sheet is replaced by a voyage sheet of the same name.
        /// </summary>
        public void ChangeToRdmlVoyage(int index)
        {
            if (index < 0 || index >= Sheets.Count || Sheets[index] is VoyageVM)
                return;

            var old = Sheets[index];
            var voyage = new VoyageVM { Name = old.Name, SheetId = old.SheetId };
            voyage.LoadSheet(new Jaldevo.Tramper.Types.Voyage.VoyageSheet { Note = old.Sheet?.Note });
            Sheets[index] = voyage;
            if (SelectedSheet == old)
                ChangeSheet(index);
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

        /// <summary>
        /// The store kind operation workbooks are kept under.
        /// </summary>
        public const string StoreKind = "OperationWorkbook";

        private static RecordStore<OperationWorkbook> WorkbookStore => ServerStore.Records<OperationWorkbook>(StoreKind);

        /// <summary>
        /// The workbook of the id with its sheets, read from the store.
        /// </summary>
        public static WorkbookVM Open(int workbookId, WorkbookOpenType openType)
        {
            var vm = new WorkbookVM
            {
                WorkbookId = workbookId,
                OpenType = openType,
                OpenResult = new WorkbookOpenResult { WorkbookOpenType = openType },
                IsEditable = openType != WorkbookOpenType.ReadOnly && openType != WorkbookOpenType.ReadOnlyFromAnother,
            };
            vm.Load();
            return vm;
        }

        /// <summary>
        /// Reads the workbook of <see cref="WorkbookId" /> and its sheets from the store; the sheet on
        /// display keeps its place. A workbook the store does not hold leaves no workbook and no sheets.
        /// </summary>
        public void Load()
        {
            int index = SelectedSheet == null ? 0 : Math.Max(0, Sheets.IndexOf(SelectedSheet));
            var stored = WorkbookId is int id ? WorkbookStore.Find(id) : null;
            Workbook = stored?.Value;
            if (Workbook != null)
            {
                Workbook.Id = stored.Id;
                CreatedDate = CreatedDate == default ? stored.Saved : CreatedDate;
            }

            SelectedSheet = null;
            Sheets.Clear();
            foreach (var item in Workbook?.Sheets ?? new List<OperationWorkbookSheet>())
            {
                var sheet = CreateSheetVM(item.Sheet);
                if (sheet == null)
                    continue;
                sheet.Name = item.Name;
                sheet.SheetId = Sheets.Count;
                Sheets.Add((ISheetVM)sheet);
            }
            ChangeSheet(Math.Min(index, Sheets.Count - 1));
            IsModified = false;
            isDirty = false;
        }

        /// <summary>
        /// The view model of a stored sheet, by its kind, with the sheet's results worked out; null for
        /// a kind an operation workbook does not hold.
        /// </summary>
        private static OperationSheetVM CreateSheetVM(ISheet sheet)
        {
            OperationSheetVM vm;
            switch (sheet)
            {
                case Jaldevo.Tramper.Types.CargoRelet.CargoReletSheet _:
                    vm = new CargoReletVM();
                    break;
                case Jaldevo.Tramper.Types.TimeCharter.TimeCharterSheet _:
                    vm = new TimeCharterVM();
                    break;
                case Jaldevo.Tramper.Types.Voyage.VoyageSheet _:
                    vm = new VoyageVM();
                    break;
                default:
                    return null;
            }
            SheetResult.Calculate(sheet);
            vm.LoadSheet(sheet);
            return vm;
        }

        /// <summary>
        /// Writes the workbook with the sheets as they are now to the store, in the folder when one
        /// is given; a new workbook gets its id here. Where the workbook came from a file, the file
        /// is written too.
        /// </summary>
        public int Save(int? folderId = null)
        {
            if (Workbook == null)
                Workbook = new OperationWorkbook();
            // Each sheet's results are worked out from what is entered in it before it is stored.
            foreach (var sheet in Sheets.Where(sheet => sheet.Sheet != null))
                SheetResult.Calculate(sheet.Sheet);
            Workbook.Sheets = Sheets.Select(sheet => new OperationWorkbookSheet { Name = sheet.Name, Sheet = sheet.Sheet }).ToList();
            foreach (var sheet in Sheets.OfType<OperationSheetVM>())
                sheet.Checkpoint();
            int id = Store(Workbook, WorkbookId, folderId);
            WorkbookId = id;
            if (!string.IsNullOrEmpty(Workbook.FileName))
                OperationWorkbookFile.Write(Workbook, Workbook.FileName);
            IsModified = false;
            isDirty = false;
            return id;
        }

        /// <summary>
        /// Stores the workbook under the id (a new id when it has none) and gives it that id.
        /// </summary>
        public static int Store(OperationWorkbook workbook, int? workbookId = null, int? folderId = null)
        {
            int id = WorkbookStore.Save(workbook, workbookId ?? workbook.Id, folderId);
            if (workbook.Id != id)
            {
                workbook.Id = id;
                WorkbookStore.Save(workbook, id);
            }
            return id;
        }

        /// <summary>
        /// The id of the stored workbook that was read from the file; null when none was.
        /// </summary>
        public static int? FindByFile(string filePath) =>
            WorkbookStore.List(where: workbook => string.Equals(workbook.FileName, filePath, StringComparison.OrdinalIgnoreCase)).FirstOrDefault()?.Id;

        /// <summary>
        /// Makes the operation workbook of an estimation sheet: a copy of the sheet under the voyage
        /// number, with the vessel and the contracts chosen, stored in the folder. Returns its id.
        /// </summary>
        public static int Create(ISheet sheet, string sheetName, VesselData vessel, string voyageNumber, string workbookName, string remark,
            IDictionary<ContractType, int?> contractIds, int? estimationWorkbookId, int? folderId)
        {
            var workbook = new OperationWorkbook
            {
                Vessel = vessel ?? new VesselData(),
                VesselName = vessel?.Name,
                VoyageNo = voyageNumber,
                WorkbookName = workbookName ?? voyageNumber,
                EstimationWorkbookId = estimationWorkbookId,
                Remark = remark,
            };
            var copy = (ISheet)sheet?.Clone();
            if (copy != null)
                workbook.Sheets.Add(new OperationWorkbookSheet { Name = sheetName ?? voyageNumber, Sheet = copy });
            // A cargo relet estimation's port rows are linked to the cargoes they work (their
            // laytime cells in the estimation); the operation's port grid reads its rows' load port
            // mark as a step of its own records, so the copy keeps no link (the operation marks its
            // cargo ports itself, CargoReletVM.LoadSheet), nor the estimation's read-only state.
            if (copy is Jaldevo.Tramper.Types.CargoRelet.CargoReletSheet cargoRelet)
                foreach (var port in cargoRelet.PortSection.Ports)
                {
                    port.HeadCpItem.Cargo = port.SubCpItem.Cargo = null;
                    port.IsReadOnly = false;
                }
            // The estimation keeps the ILOHC and the ballast bonus on the sheet, the operation by cargo
            // (its windows edit the active cargo's): the copy's become that cargo's, counted once.
            if (copy is Jaldevo.Tramper.Types.Voyage.VoyageSheet voyage && voyage.ActiveCargo is Jaldevo.Tramper.Types.Voyage.VoyageCargoItem cargo)
            {
                (cargo.VoyageIlohc, voyage.Ilohc) = (voyage.Ilohc, null);
                (cargo.BallastBonus, voyage.BallastBonus) = (voyage.BallastBonus, new Types.BallastBonus());
            }
            foreach (var contract in contractIds ?? new Dictionary<ContractType, int?>())
                workbook.ContractIds[contract.Key] = contract.Value;
            return Store(workbook, null, folderId);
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
        public Jaldevo.Tramper.Types.Contract.IContract GetContract(BalancingType balancingType, CharterPartyType? charterPartyType)
        {
            // A freight statement goes with the voyage charter, a hire statement with the time charter.
            bool isFreight = balancingType == BalancingType.FreightSoa;
            var types = isFreight
                ? new[] { ContractType.VoyageCharter, ContractType.Voyage }
                : new[] { ContractType.TimeCharter, ContractType.Charter };
            var contracts = ServerStore.Records<Jaldevo.Tramper.Types.Contract.IContract>("Contract");
            foreach (var type in types)
            {
                if (Workbook != null && Workbook.ContractIds.TryGetValue(type, out int? contractId) && contractId is int id)
                {
                    var contract = contracts.Get(id);
                    if (contract != null && (!isFreight || contract is Jaldevo.Tramper.Types.Contract.VoyageCharterContract))
                        return contract;
                }
            }
            var sheetContract = SelectedSheet?.Sheet?.Contract;
            return isFreight ? sheetContract as Jaldevo.Tramper.Types.Contract.VoyageCharterContract : sheetContract;
        }

        /// <summary>
        /// True while a sheet is being printed or compared.
        /// </summary>
        public bool IsPrinting { get; set; }

        /// <summary>
        /// A cargo's loading port changed: the cargo relet sheet on display gives its port rows
        /// their cargoes again, and the sheet is updated.
        /// </summary>
        public void OnLoadingPortChanged() => (SelectedSheet as CargoReletVM)?.ChangeCargoPorts();

        /// <summary>
        /// A cargo's discharging port changed, as <see cref="OnLoadingPortChanged" />.
        /// </summary>
        public void OnDischargingPortChanged() => (SelectedSheet as CargoReletVM)?.ChangeCargoPorts();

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
                foreach (var sheet in e.OldItems?.OfType<ISheetVM>() ?? Enumerable.Empty<ISheetVM>())
                    sheet.SheetUpdated -= Sheet_SheetUpdated;
                if (e.NewItems == null)
                    return;
                foreach (var sheet in e.NewItems.OfType<OperationSheetVM>())
                    sheet.Workbook = this;
                foreach (var sheet in e.NewItems.OfType<ISheetVM>())
                    sheet.SheetUpdated += Sheet_SheetUpdated;
            };
        }

        /// <summary>
        /// An edit of a sheet: its results are worked out again, the workbook has changes to save,
        /// and the window is told which sheet changed (it shows the sheet again).
        /// </summary>
        private void Sheet_SheetUpdated(object sender, EventArgs e)
        {
            if (sender is ISheetVM sheet && sheet.Sheet != null)
                SheetResult.Calculate(sheet.Sheet);
            IsModified = true;
            isDirty = true;
            SheetUpdated?.Invoke(sender, e);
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
