using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of an estimation workbook.
    /// </summary>
    public class WorkbookVM : INotifyPropertyChanged, IEditableWorkbookVM
    {
        private bool isBusy;
        private bool isReadOnly;
        private bool isModified;
        private bool isEditable;
        private bool isLoadContract;
        private bool isPrinting;
        private bool isExporting;
        private double windowScale;
        private double zoomFactor;
        private string fileName;
        private WorkbookOpenType openType;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// The sheets of the workbook, in tab order: the view models of <see cref="SheetVMs" />.
        /// </summary>
        public ObservableCollection<ISheetVM> Sheets => SheetVMs;

        public ISheetVM SelectedSheet { get => ActiveSheet; set => ActiveSheet = value; }

        public int? WorkbookId { get => Workbook.Id; set => Workbook.Id = value; }

        public bool IsBusy { get => isBusy; set => Set(ref isBusy, value); }

        /// <summary>
        /// Whether the workbook is read-only; each sheet follows it (<see cref="SetSheetEditState" />).
        /// </summary>
        public bool IsReadOnly
        {
            get => isReadOnly;
            set
            {
                Set(ref isReadOnly, value);
                foreach (var sheetVM in SheetVMs)
                    SetSheetEditState(sheetVM);
            }
        }

        public bool IsModified { get => isModified; set => Set(ref isModified, value); }

        public bool IsEditable { get => isEditable; set => Set(ref isEditable, value); }

        /// <summary>
        /// True while a contract is being loaded into the active sheet.
        /// </summary>
        public bool IsLoadContract { get => isLoadContract; set => Set(ref isLoadContract, value); }

        public bool IsPrinting { get => isPrinting; set => Set(ref isPrinting, value); }

        public bool IsExporting { get => isExporting; set => Set(ref isExporting, value); }

        public double WindowScale { get => windowScale; set => Set(ref windowScale, value); }

        public double ZoomFactor { get => zoomFactor; set => Set(ref zoomFactor, value); }

        /// <summary>
        /// The file the workbook was opened from or saved to; null when it has none.
        /// </summary>
        public string FileName { get => fileName; set => Set(ref fileName, value); }

        public WorkbookOpenType OpenType { get => openType; set => Set(ref openType, value); }

        private ISheetVM activeSheet;
        private ISheetVM getDistanceSheet;
        private double printScale = 1;

        public event EventHandler<GetDistanceEndEventArgs> GetDistanceEnd;

        public event EventHandler<GetBypassEcaDistanceEventArgs> GetBypassEcaDistance;

        public event EventHandler<GetOptimizedBypassEcaDistanceEventArg> GetOptimizedBypassEcaDistance;

        public event EventHandler WorkbookUnlocked;

        public event Action<string> WorkbookClosingRequestReceived;

        public event EventHandler SheetUpdated;

        public event EventHandler SelectedSheetChanged;

        /// <summary>
        /// The view models of the workbook's sheets, in tab order.
        /// </summary>
        public ObservableCollection<ISheetVM> SheetVMs { get; } = new ObservableCollection<ISheetVM>();

        /// <summary>
        /// The view model of the sheet whose tab is selected.
        /// </summary>
        public ISheetVM ActiveSheet
        {
            get => activeSheet;
            set
            {
                if (activeSheet == value)
                    return;
                activeSheet = value;
                OnPropertyChanged(nameof(ActiveSheet));
                SelectedSheetChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ISheetVM ActiveSheetVM => ActiveSheet;

        public ISheetVM SelectedSheetVM => ActiveSheet;

        public ISheetVM SelectedItem => ActiveSheet;

        public ISheetVM DataContext => ActiveSheet;

        public ISheetVM CurFolder => ActiveSheet;

        public ISheetVM Sheet => ActiveSheet;

        public ISheetVM CurrentSheet => ActiveSheet;

        /// <summary>
        /// The sheet a distance request was made for; the answers of the request go to it.
        /// </summary>
        public ISheetVM GetDistanceSheet { get => getDistanceSheet; set => Set(ref getDistanceSheet, value); }

        public int TabIndex { get => SelectedSheetIndex; set => SelectedSheetIndex = value; }

        public double PrintScale { get => printScale; set => Set(ref printScale, value); }

        /// <summary>
        /// The id of the sheet a distance was sent to, until the distance comes back.
        /// </summary>
        public int? ToDistanceId { get; set; }

        public void ResetScale()
        {
            WindowScale = 1;
        }

        /// <summary>
        /// The estimation workbooks of the store (kind "Workbook"; its folders are of that kind too).
        /// </summary>
        public static RecordStore<Workbook> Store => ServerStore.Records<Workbook>(nameof(Types.Workbook));

        /// <summary>
        /// Loads the workbook to be opened as the open type says: the one of <see cref="WorkbookId" />
        /// from the store, else the one of <see cref="FileName" /> from its file. The load argument
        /// is the type of the first sheet of a workbook that has none (a new one), or the id of the
        /// sheet to select.
        /// </summary>
        public void Load(WorkbookOpenType openType, object loadArgument)
        {
            OpenType = openType;
            IsReadOnly = openType == WorkbookOpenType.ReadOnly || openType == WorkbookOpenType.ReadOnlyFromAnother;
            IsEditable = !IsReadOnly;
            SheetVMs.Clear();
            if (WorkbookId is int id)
            {
                var stored = Store.Find(id) ?? throw new InvalidOperationException("Workbook " + id + " is not in the store.");
                Workbook = stored.Value;
                Workbook.Id = id;
                FolderId = stored.FolderId;
                WorkbookName = Workbook.Title;
                foreach (var sheetInfo in Workbook.Sheets)
                    AddSheetVM(sheetInfo.Sheet, sheetInfo);
            }
            else if (FileName != null)
            {
                foreach (var sheet in Esd5Contents.Load(FileName).Sheets)
                    AddSheetVM(sheet, null);
            }
            if (SheetVMs.Count == 0 && (loadArgument is SheetType || WorkbookId == null && FileName == null))
                InsertSheet(0, loadArgument as SheetType? ?? SheetType.Voyage);
            ActiveSheet = (loadArgument is int sheetId ? SheetVMs.FirstOrDefault(sheetVM => sheetVM.SheetId == sheetId) : null) ?? SheetVMs.FirstOrDefault();
            Calculate();
            IsModified = false;
        }

        private void AddSheetVM(ISheet sheet, SheetInfo sheetInfo)
        {
            var sheetVM = CreateSheetVM(sheet);
            if (sheetVM == null)
                return;
            SetSheetIdentity(sheetVM, sheetInfo?.Id ?? sheet.ItemId, sheetInfo?.Name);
            SheetVMs.Add(sheetVM);
        }

        private static void SetSheetIdentity(ISheetVM sheetVM, int? sheetId, string name)
        {
            switch (sheetVM)
            {
                case VoyageVM voyageVM:
                    voyageVM.SheetId = sheetId;
                    voyageVM.Name = name ?? voyageVM.Name;
                    break;
                case CargoReletVM cargoReletVM:
                    cargoReletVM.SheetId = sheetId;
                    cargoReletVM.Name = name ?? cargoReletVM.Name;
                    break;
                case TimeCharterVM timeCharterVM:
                    timeCharterVM.SheetId = sheetId;
                    timeCharterVM.Name = name ?? timeCharterVM.Name;
                    break;
            }
            if (sheetVM.Sheet != null)
                sheetVM.Sheet.ItemId = sheetId;
        }

        /// <summary>
        /// Works out the results of every sheet from what is entered in it; tells the views that
        /// they changed.
        /// </summary>
        public void Calculate()
        {
            foreach (var sheetVM in SheetVMs)
                CalculateSheet(sheetVM);
            SheetUpdated?.Invoke(this, EventArgs.Empty);
        }

        private static void CalculateSheet(ISheetVM sheetVM)
        {
            if (sheetVM is VoyageVM voyageVM)
                voyageVM.Calculate();
            else if (sheetVM.Sheet != null)
                SheetResult.Calculate(sheetVM.Sheet);
        }

        public WorkbookVM()
        {
            SheetVMs.CollectionChanged += (sender, e) =>
            {
                foreach (var sheetVM in e.OldItems?.OfType<INotifyPropertyChanged>() ?? Enumerable.Empty<INotifyPropertyChanged>())
                    sheetVM.PropertyChanged -= SheetVM_PropertyChanged;
                foreach (var sheetVM in e.NewItems?.OfType<INotifyPropertyChanged>() ?? Enumerable.Empty<INotifyPropertyChanged>())
                    sheetVM.PropertyChanged += SheetVM_PropertyChanged;
                foreach (var sheetVM in e.NewItems?.OfType<ISheetVM>() ?? Enumerable.Empty<ISheetVM>())
                    SetSheetEditState(sheetVM);
            };
        }

        /// <summary>
        /// Hands the workbook's editable state to the sheet: the sheet is edited (its grids take
        /// input) unless the workbook is read-only.
        /// </summary>
        private void SetSheetEditState(ISheetVM sheetVM)
        {
            sheetVM.SetSheetReadOnly(IsReadOnly);
            sheetVM.SetSheetEdit(!IsReadOnly);
        }

        /// <summary>
        /// The properties a sheet view model tells of when its sheet's data was edited.
        /// </summary>
        private static readonly HashSet<string> SheetDataProperties = new HashSet<string>
        {
            nameof(VoyageVM.VoyageSheet), nameof(CargoReletVM.Sheet), nameof(TimeCharterVM.Estimation),
            "Laytime", "LoadableQuantity", nameof(TimeCharterVM.BunkerSection),
        };

        /// <summary>
        /// An edit of a sheet: its result is worked out again, and the workbook has changes to save.
        /// </summary>
        private void SheetVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!SheetDataProperties.Contains(e.PropertyName) || !(sender is ISheetVM sheetVM))
                return;
            CalculateSheet(sheetVM);
            IsModified = true;
            SheetUpdated?.Invoke(sheetVM, EventArgs.Empty);
        }

        /// <summary>
        /// Saves the workbook in the store under its id (a workbook without one gets the next id)
        /// and in its folder; each sheet without an id gets the next one of the workbook.
        /// </summary>
        public void Save()
        {
            var nextSheetId = NextSheetId;
            foreach (var sheetVM in SheetVMs.Where(sheetVM => sheetVM.SheetId == null))
                SetSheetIdentity(sheetVM, nextSheetId++, sheetVM.Name);
            Workbook.Sheets = SheetVMs.Where(sheetVM => sheetVM.Sheet != null)
                .Select(sheetVM => new SheetInfo { Id = sheetVM.SheetId, Name = sheetVM.Name, Sheet = sheetVM.Sheet }).ToList();
            // The workbook's vessel, which the estimation list shows and searches: the vessel of
            // its first sheet that has one.
            Workbook.Vessel = Workbook.Sheets.Select(info => SheetVessel(info.Sheet)).FirstOrDefault(vessel => !string.IsNullOrEmpty(vessel?.Name));
            WorkbookId = Store.Save(Workbook, WorkbookId, FolderId);
            OnSaved();
        }

        /// <summary>
        /// The vessel section of an estimation sheet; null for a sheet of another kind.
        /// </summary>
        private static VesselData SheetVessel(ISheet sheet) => sheet switch
        {
            Types.Voyage.VoyageSheet voyage => voyage.VesselSection,
            Types.TimeCharter.TimeCharterSheet timeCharter => timeCharter.VesselSection,
            Types.CargoRelet.CargoReletSheet cargoRelet => cargoRelet.Vessel,
            _ => null,
        };

        /// <summary>
        /// Writes the workbook's sheets to the workbook file at the path, which becomes its file.
        /// </summary>
        public void SaveAs(string path, bool overwrite, bool openAfterSave)
        {
            if (!overwrite && System.IO.File.Exists(path))
                return;
            var contents = new Esd5Contents();
            contents.Items.AddRange(SheetVMs.Where(sheetVM => sheetVM.Sheet != null).Select(sheetVM => (object)sheetVM.Sheet));
            contents.Save(path);
            FileName = path;
            OnSaved();
        }

        /// <summary>
        /// After a save: nothing is left unsaved, and the time charter sheets count as unchanged.
        /// </summary>
        private void OnSaved()
        {
            foreach (var timeCharterVM in SheetVMs.OfType<TimeCharterVM>())
                timeCharterVM.HasChanged = false;
            IsModified = false;
        }

        /// <summary>
        /// The most recent unit price of each bunker type: from the workbooks of the store, the
        /// last saved first, the first sheet that prices the type.
        /// </summary>
        public static Dictionary<Jaldevo.Types.BunkerType, double> GetRecentBunkerPrices(IEnumerable<Jaldevo.Types.BunkerType> bunkerTypes)
        {
            var wanted = new HashSet<Jaldevo.Types.BunkerType>(bunkerTypes);
            var prices = new Dictionary<Jaldevo.Types.BunkerType, double>();
            foreach (var record in Store.List(orderBy: record => record.Saved, descending: true))
            {
                foreach (var sheet in record.Value.Sheets.Select(sheetInfo => sheetInfo.Sheet))
                {
                    var sheetPrices = SheetResult.GetBunkerPrices(sheet)?.Items ?? new List<Types.Bunker.BunkerPriceItem>();
                    foreach (var price in sheetPrices.Where(price => wanted.Contains(price.BunkerType) && !prices.ContainsKey(price.BunkerType) && price.UnitPrice?.Value != null))
                        prices[price.BunkerType] = price.UnitPrice.Value.Value;
                }
                if (prices.Count == wanted.Count)
                    break;
            }
            return prices;
        }

        /// <summary>
        /// Puts the prices into the sheet's bunker prices and into its bunker rows.
        /// </summary>
        public static void SetBunkerPrices(Types.Bunker.MultiBunkerPrice sheetPrices, IEnumerable<Types.Bunker.BunkerExpense> rows, Dictionary<Jaldevo.Types.BunkerType, double> prices)
        {
            foreach (var pair in prices)
            {
                var price = sheetPrices.Items.Find(item => item.BunkerType == pair.Key);
                if (price == null)
                    sheetPrices.Items.Add(price = new Types.Bunker.BunkerPriceItem { BunkerType = pair.Key });
                price.UnitPrice.Value = pair.Value;
                foreach (var row in rows.Where(row => row.BunkerType == pair.Key))
                    row.UnitPrice = new Types.Currency.CurrencyData { Value = pair.Value };
            }
        }

        /// <summary>
        /// Makes a workbook in the store in the folder, with a first sheet of the type when one is
        /// given (or with copies of the sheets), and gives its id.
        /// </summary>
        public static int CreateNew(int? folderId, SheetType? sheetType, string title = null, IEnumerable<ISheet> sheets = null)
        {
            var workbookVM = new WorkbookVM { FolderId = folderId, WorkbookName = title };
            workbookVM.Workbook.Title = title;
            if (sheetType != null)
                workbookVM.InsertSheet(0, sheetType.Value);
            foreach (var sheet in sheets ?? Enumerable.Empty<ISheet>())
                workbookVM.AddSheetVM(sheet, null);
            workbookVM.Save();
            return workbookVM.WorkbookId.Value;
        }

        /// <summary>
        /// Gives the workbook up after it could not be opened: nothing more is edited in it.
        /// </summary>
        public void ReleaseAndStop()
        {
            IsEditable = false;
            IsReadOnly = true;
            IsBusy = false;
        }

        /// <summary>
        /// Opens the workbook for editing again in the given mode.
        /// </summary>
        public void SetReadWrite(WorkbookOpenType openType)
        {
            OpenType = openType;
            IsReadOnly = false;
            IsEditable = true;
        }

        public IEnumerable<ISheetVM> GetSheetList() => SheetVMs;

        /// <summary>
        /// Removes the sheet at the tab index; an index outside the sheets removes none.
        /// </summary>
        public void DeleteSheet(int index)
        {
            if (index < 0 || index >= SheetVMs.Count)
                return;
            RemoveSheet(SheetVMs[index]);
        }

        public void DeleteSheets(IEnumerable<ISheetVM> sheets)
        {
            foreach (var sheet in sheets.ToList())
                RemoveSheet(sheet);
        }

        private void RemoveSheet(ISheetVM sheetVM)
        {
            SheetVMs.Remove(sheetVM);
            IsModified = true;
        }

        private Jaldevo.Types.TimeUnitType timeUnitType;

        /// <summary>
        /// The unit the workbook's port sections show their times in.
        /// </summary>
        public Jaldevo.Types.TimeUnitType TimeUnitType
        {
            get => timeUnitType;
            set
            {
                timeUnitType = value;
                OnPropertyChanged(nameof(TimeUnitType));
            }
        }

        public void TimeUnitFromType(Jaldevo.Types.TimeUnitType type) => TimeUnitType = type;

        /// <summary>
        /// The index of the selected sheet among the sheet view models; setting it selects that sheet.
        /// </summary>
        public int SheetIndex
        {
            get => SheetVMs.IndexOf(ActiveSheet);
            set => ActiveSheet = SheetVMs[value];
        }

        /// <summary>
        /// Works the sheets' results out again (values may have been put into them from outside,
        /// as the workbook control's apply does) and tells the bindings that every value of the
        /// workbook may have changed.
        /// </summary>
        public void Refresh()
        {
            foreach (var sheetVM in SheetVMs)
                CalculateSheet(sheetVM);
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// The id of the active sheet.
        /// </summary>
        public int? SheetId => ActiveSheet?.SheetId;

        /// <summary>
        /// The contract last loaded into the workbook, and the kind of sheet it was loaded as.
        /// </summary>
        public Types.Contract.IContract LoadedContract { get; private set; }

        public SheetType? LoadedContractSheetType { get; private set; }

        /// <summary>
        /// Loads the contract into the active sheet when it is of the sheet type, else into a new
        /// sheet of that type: the sheet takes the contract, its index, its vessel and its title.
        /// </summary>
        public void LoadContractBy(SheetType sheetType, Types.Contract.IContract contract)
        {
            LoadedContractSheetType = sheetType;
            LoadedContract = contract;
            IsLoadContract = true;
            var type = sheetType switch
            {
                SheetType.VoyageSheet or SheetType.VoyageCharter => SheetType.Voyage,
                SheetType.CargoReletSheet or SheetType.Relet => SheetType.CargoRelet,
                SheetType.TimeChalter or SheetType.TcEstimate => SheetType.TimeCharter,
                _ => sheetType,
            };
            if (ActiveSheet?.Type != type)
                InsertSheet(SheetVMs.Count, type);
            if (ActiveSheet?.Sheet is ISheet sheet && contract != null)
            {
                ActiveSheet.Contract = contract;
                sheet.Contract = contract;
                if (contract.ContractIndex is int index && !sheet.ContractIndices.Contains(index))
                    sheet.ContractIndices.Add(index);
                switch (ActiveSheet)
                {
                    case VoyageVM voyageVM:
                        voyageVM.Name ??= contract.Title;
                        if (contract.VesselInfo != null)
                            voyageVM.UpdateVessel(contract.VesselInfo);
                        break;
                    case CargoReletVM cargoReletVM:
                        cargoReletVM.Name ??= contract.Title;
                        break;
                    case TimeCharterVM timeCharterVM:
                        timeCharterVM.Name ??= contract.Title;
                        timeCharterVM.Estimation.VesselData ??= contract.VesselInfo;
                        break;
                }
                Calculate();
            }
            IsModified = true;
            IsLoadContract = false;
        }

        /// <summary>
        /// Takes the contract into the workbook as a sheet of <paramref name="sheetType" />, as
        /// <see cref="LoadContractBy" /> does.
        /// </summary>
        public void ExportContract(SheetType sheetType, Types.Contract.IContract contract) => LoadContractBy(sheetType, contract);

        /// <summary>
        /// The time unit the ports' waiting at anchorage is shown in.
        /// </summary>
        public void UpdateShowPortWaitingAnchorage(Jaldevo.Types.TimeUnitType type) => TimeUnitFromType(type);

        /// <summary>
        /// Adds a copy of the sheet to the workbook, with its id at once as Insert and Copy give it.
        /// </summary>
        public void duplicateSheet(ISheet sheet, bool isNewWorkbook, bool convertMode)
        {
            var sheetVM = CreateSheetVM((ISheet)sheet.Clone());
            if (sheetVM != null)
            {
                SetSheetIdentity(sheetVM, NextSheetId, null);
                SheetVMs.Add(sheetVM);
            }
            IsModified = true;
            SheetUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Tells the views that a sheet of the workbook changed.
        /// </summary>
        public void NotifySheetUpdated() => SheetUpdated?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// The workbook the view model edits.
        /// </summary>
        public Workbook Workbook { get; private set; } = new Workbook();

        public void OpenWorkbook(WorkbookOpenType openType, object loadArgument) => Load(openType, loadArgument);

        /// <summary>
        /// Takes the ports' names again into the sheets' views.
        /// </summary>
        public void UpdateCharacterList() => Refresh();

        public void ApplyAntiPiracyType(Jaldevo.Types.AntiPiracyTypes antiPiracyType)
        {
            foreach (var sheetVM in SheetVMs)
                sheetVM.ApplyAntiPiracyType(antiPiracyType);
            IsModified = true;
        }

        /// <summary>
        /// The sheets of the list that are in the workbook.
        /// </summary>
        public List<ISheetVM> GetAvailableSheets(IEnumerable<ISheetVM> sheets) => sheets.Where(SheetVMs.Contains).ToList();

        /// <summary>
        /// Asks again for the distances of the sheet with the id.
        /// </summary>
        public void GetDistanceFromWorkbook(int sheetId)
        {
            var sheetVM = SheetVMs.FirstOrDefault(s => s.SheetId == sheetId);
            if (sheetVM == null)
                return;
            GetDistanceSheet = sheetVM;
            sheetVM.RequestDistanceUsingPort();
        }

        /// <summary>
        /// Ends the loading of the sheets: the workbook can be edited again.
        /// </summary>
        public void ReleaseInitLock(IEnumerable<ISheetVM> sheetVMs)
        {
            IsBusy = false;
            SheetUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The distance files taken into the workbook.
        /// </summary>
        public List<string> DistanceFiles { get; } = new List<string>();

        public void AddDistanceFile(string filePath)
        {
            if (!DistanceFiles.Contains(filePath))
                DistanceFiles.Add(filePath);
            ToDistanceId = null;
        }

        /// <summary>
        /// Raised with the id of an operation workbook to open in a new window.
        /// </summary>
        public event EventHandler<int> OpenNewWindow;

        public void RequestOpenNewWindow(int operationWorkbookId) => OpenNewWindow?.Invoke(this, operationWorkbookId);

        /// <summary>
        /// The active sheet when it is a voyage; null otherwise.
        /// </summary>
        public VoyageVM Voyage => ActiveSheet as VoyageVM;

        /// <summary>
        /// The name and folder the workbook was saved under as a new workbook.
        /// </summary>
        public string WorkbookName { get; private set; }

        public int? FolderId { get; private set; }

        /// <summary>
        /// Saves the workbook in the store as a new one (a new id) under the name in the folder.
        /// </summary>
        public void SaveNew(string workbookName, int folderId)
        {
            WorkbookName = workbookName;
            FolderId = folderId == SaveNewVM.RootFolderId ? (int?)null : folderId;
            Workbook.Title = workbookName;
            WorkbookId = null;
            Save();
        }
        public bool CanEdit() => IsEditable;

        /// <summary>
        /// The view model of a sheet of the workbook; null for a sheet of no estimation type.
        /// </summary>
        private static ISheetVM CreateSheetVM(ISheet sheet) => sheet switch
        {
            Types.Voyage.VoyageSheet voyageSheet => new VoyageVM { VoyageSheet = voyageSheet },
            Types.CargoRelet.CargoReletSheet cargoReletSheet => new CargoReletVM { Sheet = cargoReletSheet },
            Types.TimeCharter.TimeCharterSheet timeCharterSheet => new TimeCharterVM { Estimation = timeCharterSheet },
            _ => null,
        };

        /// <summary>
        /// Adds a voyage sheet for the sheet information, as the workbook's last sheet.
        /// </summary>
        public void AddSheet(SheetInfo sheetInfo)
        {
            var sheetVM = new VoyageVM { SheetId = sheetInfo.Id, Name = sheetInfo.Name };
            SheetVMs.Add(sheetVM);
            IsModified = true;
        }

        /// <summary>
        /// The profit of the workbook's voyage, cargo relet and time charter sheets, as XML: a
        /// Sheet element with the name and the profit (when known) of each sheet of the kind.
        /// </summary>
        public string XmlProfit_Voyage => GetXmlProfit(SheetType.Voyage);

        public string XmlProfit_CargoRelet => GetXmlProfit(SheetType.CargoRelet);

        public string XmlProfit_TimeCharter => GetXmlProfit(SheetType.TimeCharter);

        private string GetXmlProfit(SheetType sheetType)
        {
            var sheets = SheetVMs.Where(sheetVM => sheetVM.Type == sheetType).Select(sheetVM =>
            {
                var profit = SheetResult.GetProfit(sheetVM.Sheet);
                return new System.Xml.Linq.XElement("Sheet",
                    new System.Xml.Linq.XAttribute("Name", sheetVM.Name ?? string.Empty),
                    profit.HasValue ? new System.Xml.Linq.XAttribute("Profit", profit.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)) : null);
            });
            return new System.Xml.Linq.XElement("Profit", new System.Xml.Linq.XAttribute("SheetType", sheetType), sheets).ToString();
        }

        /// <summary>
        /// The id the next sheet of the workbook gets: a sheet inserted or copied gets it at once
        /// (the cargo relet port grid's link asks for it), one still without gets it on Save.
        /// </summary>
        private int NextSheetId => SheetVMs.Select(sheetVM => sheetVM.SheetId ?? 0).DefaultIfEmpty(0).Max() + 1;

        /// <summary>
        /// Inserts a new sheet of the type at the tab index (clamped to the sheets) and selects it.
        /// </summary>
        public void InsertSheet(int index, SheetType sheetType)
        {
            ISheetVM sheetVM = sheetType switch
            {
                SheetType.Voyage => new VoyageVM(),
                SheetType.Relet or SheetType.CargoRelet => new CargoReletVM(),
                SheetType.TimeCharter => new TimeCharterVM(),
                _ => null,
            };
            if (sheetVM == null)
                return;
            SetSheetIdentity(sheetVM, NextSheetId, null);
            SheetVMs.Insert(Math.Max(0, Math.Min(index, SheetVMs.Count)), sheetVM);
            ActiveSheet = sheetVM;
            IsModified = true;
            SheetUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Puts a copy of the sheet at tab index From at tab index To.
        /// </summary>
        public void CopySheet((int From, int To) sheets)
        {
            if (sheets.From < 0 || sheets.From >= SheetVMs.Count)
                return;
            var sheetVM = CreateSheetVM((ISheet)SheetVMs[sheets.From].Sheet.Clone());
            if (sheetVM == null)
                return;
            SetSheetIdentity(sheetVM, NextSheetId, null);
            SheetVMs.Insert(Math.Max(0, Math.Min(sheets.To, SheetVMs.Count)), sheetVM);
            IsModified = true;
            SheetUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Moves the sheet at tab index From to tab index To.
        /// </summary>
        public void MoveSheet((int From, int To) sheets)
        {
            if (sheets.From < 0 || sheets.From >= SheetVMs.Count)
                return;
            SheetVMs.Move(sheets.From, Math.Max(0, Math.Min(sheets.To, SheetVMs.Count - 1)));
            IsModified = true;
            SheetUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Gives the sheet the name: its tab shows it, and the workbook is saved and listed with it.
        /// </summary>
        public void RenameSheet(ISheetVM sheetVM, string name)
        {
            SetSheetIdentity(sheetVM, sheetVM.SheetId, name);
            IsModified = true;
        }

        /// <summary>
        /// The item of the workbook that is active: the selected sheet.
        /// </summary>
        public ISheetVM ActiveItem => ActiveSheet;

        /// <summary>
        /// The id of the port item last brought up to date; an estimation workbook keeps none.
        /// </summary>
        public string LastUpdatedPortItemId => null;

        public List<string> SheetNames => Sheets.Select(s => s.Name).ToList();

        /// <summary>
        /// The position of the selected sheet; a position outside the sheets selects none.
        /// </summary>
        public int SelectedSheetIndex
        {
            get => Sheets.IndexOf(SelectedSheet);
            set => SelectedSheet = value >= 0 && value < Sheets.Count ? Sheets[value] : null;
        }
    }
}
