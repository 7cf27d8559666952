using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of a time charter sheet of an operation workbook.
    /// </summary>
    public class TimeCharterVM : OperationSheetVM, ISheetVM
    {
        public TimeCharterHeadVM Head { get; set; } = new TimeCharterHeadVM();

        public TimeCharterPortVM Port { get; set; } = new TimeCharterPortVM();

        public TimeCharterSheet Sheet { get; set; } = new TimeCharterSheet();

        /// <summary>
        /// The row of the result section's result grids: the sheet's worked-out totals.
        /// </summary>
        public TimeCharterSummary[] SummaryItems => new[] { Sheet.Summary };

        public TimeCharterSheet TimeCharterSheet => Sheet;

        public TimeCharterSheet GetSheet() => Sheet;

        /// <summary>
        /// The index of the port row the sheet's port buttons act on: the focused one.
        /// </summary>
        public int PortIndex { get => FocusedPortIndex; set => FocusedPortIndex = value; }

        public override SheetType Type => SheetType.TimeCharter;

        ISheet ISheetVM.Sheet => Sheet;

        public bool DraughtsWFIsEmpty { get; set; }

        public override void LoadSheet(ISheet sheet)
        {
            Sheet = (TimeCharterSheet)sheet;
            KeepBunkerExpense();
        }

        /// <summary>
        /// The bunker lines' quantities and unit prices as last accepted, which a refused edit goes back to.
        /// </summary>
        private System.Collections.Generic.List<(double? Quantity, double? UnitPrice)> keptBunkerExpense = new System.Collections.Generic.List<(double? Quantity, double? UnitPrice)>();

        private void KeepBunkerExpense() =>
            keptBunkerExpense = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(Sheet.Items, item => (item.Quantity, item.UnitPrice?.Value)));

        /// <summary>
        /// The emissions applied to the time charter.
        /// </summary>
        public Emission Emission { get; set; }

        /// <summary>
        /// Whether the sheet has fewer valid ports than <paramref name="count" />.
        /// </summary>
        public bool PortValidCountIsLessThan(int count) => System.Linq.Enumerable.Count(Sheet.Port, p => p.IsValid) < count;

        /// <summary>
        /// The sync id of the port the sheet's sections have focused, or null.
        /// </summary>
        public string FocusedPortSyncId { get; set; }

        /// <summary>
        /// The port grid's link: the port under the focused port linked under it; and its unlink: the
        /// focused port's links taken off. The sheet is worked out again, as after a cell edit.
        /// </summary>
        public void LinkPorts(TimeCharterPortItem top, TimeCharterPortItem sub)
        {
            if (Sheet.Port.LinkPorts(top, sub))
                RaiseSheetUpdated();
        }

        public void UnlinkPort(TimeCharterPortItem port)
        {
            if (Sheet.Port.UnlinkPort(port))
                RaiseSheetUpdated();
        }

        /// <summary>
        /// Whether the sheet is edited in contract mode.
        /// </summary>
        public bool ContractMode { get; set; }

        /// <summary>
        /// The program has no test mode here.
        /// </summary>
        public bool IsInTestMode() => false;

        public void ChangeFocusedPortSyncId(string syncId) => FocusedPortSyncId = syncId;

        /// <summary>
        /// The index of the port row the sheet's sections have focused.
        /// </summary>
        public int FocusedPortIndex { get; set; }

        /// <summary>
        /// The sheet as the time charter controls read its bunker flags.
        /// </summary>
        public TimeCharterSheet Model => Sheet;

        public TimeCharterSheet TimeCharter => Sheet;

        /// <summary>
        /// The bunker expense rows the result section shows.
        /// </summary>
        public System.Collections.Generic.List<Jaldevo.Tramper.Types.Bunker.BunkerExpense> BunkerExpenses => Sheet.Items;

        /// <summary>
        /// The result sections the result control shows: the hire and operation figures of the head
        /// and sub charter parties (rows 0 and 1), and the other incomes and expenses.
        /// </summary>
        public System.Collections.Generic.List<TimeCharterResultRow> HireSection => new System.Collections.Generic.List<TimeCharterResultRow>
        {
            new TimeCharterResultRow(Sheet, CharterPartyType.Head),
            new TimeCharterResultRow(Sheet, CharterPartyType.Sub),
        };

        public System.Collections.Generic.List<TimeCharterResultRow> OperationSection => HireSection;

        public System.Collections.Generic.List<TimeCharterOthersRow> OthersSection => new System.Collections.Generic.List<TimeCharterOthersRow> { new TimeCharterOthersRow(OtherData) };

        /// <summary>
        /// The sheet's placeholder bunker rows (marked dummy).
        /// </summary>
        public System.Collections.Generic.List<Jaldevo.Tramper.Types.Bunker.BunkerExpense> DummyBunkerExpenses => System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(Sheet.Items, row => row.IsDummy));

        public TimeCharterRotation GetRotation() => Sheet.Route;

        /// <summary>
        /// Whether the port of <paramref name="syncId" /> is fixed in the rotation.
        /// </summary>
        public bool IsFixedPort(string syncId) => syncId != null && System.Linq.Enumerable.Any(Sheet.Port, p => p.SyncId == syncId && p.IsFixedPort);

        /// <summary>
        /// Whether the sheet's bunker prices are locked against edits.
        /// </summary>
        public bool IsBunkerPriceLocked { get; set; }

        public void OnBunkerExpenseUnitPriceChanged()
        {
            Sheet.BunkerExpense.IsUnitPriceModified = true;
            KeepBunkerExpense();
            RaiseSheetUpdated();
        }

        public void OnBunkerExpenseQuantityChanged()
        {
            Sheet.BunkerExpense.IsConsumptionModified = true;
            KeepBunkerExpense();
            RaiseSheetUpdated();
        }

        public void OnBunkerExpenseIsLumpsumConsumptionChanged() => Sheet.BunkerExpense.IsConsumptionModified = true;

        /// <summary>
        /// A refused edit of the bunker lines: their quantities and unit prices go back to the
        /// values last accepted.
        /// </summary>
        public void CancelBunkerExpenseChange()
        {
            for (int index = 0; index < Sheet.Items.Count && index < keptBunkerExpense.Count; index++)
            {
                Sheet.Items[index].Quantity = keptBunkerExpense[index].Quantity;
                if (Sheet.Items[index].UnitPrice != null)
                    Sheet.Items[index].UnitPrice.Value = keptBunkerExpense[index].UnitPrice;
            }
        }

        /// <summary>
        /// The delivery port of the rotation is the charter party's delivery port.
        /// </summary>
        public void UpdateDeliveryPort(CharterPartyType cpType)
        {
            var first = GetRotation().FirstPort;
            if (first != null)
                first.Port = Sheet.GetCp(cpType).DeliveryPort as Jaldevo.Types.Port ?? first.Port;
        }

        /// <summary>
        /// The redelivery port of the rotation is the charter party's redelivery port.
        /// </summary>
        public void UpdateRedeliveryPort(CharterPartyType cpType)
        {
            var last = GetRotation().LastPort;
            if (last != null)
                last.Port = Sheet.GetCp(cpType).RedeliveryPort as Jaldevo.Types.Port ?? last.Port;
        }

        public Jaldevo.App.Data.Result ChangeStartDate(CharterPartyType cpType, object value)
        {
            Sheet.GetCp(cpType).FixingInformation.StartDate = value as System.DateTime?;
            return Jaldevo.App.Data.Result.Valid;
        }

        public Jaldevo.App.Data.Result ChangeEndDate(CharterPartyType cpType, int index, object value)
        {
            var item = System.Linq.Enumerable.ElementAtOrDefault(Sheet.GetCp(cpType).MultiItems, index);
            if (item != null)
                item.EndDate = value as System.DateTime?;
            return Jaldevo.App.Data.Result.Valid;
        }

        public void ChangeDuration(CharterPartyType cpType, double? duration)
        {
            Sheet.GetCp(cpType).Duration = duration;
            RaiseSheetUpdated();
        }

        /// <summary>
        /// Splits the charter party's duration into periods, or joins them again
        /// (<see cref="TimeCharterCp.SplitDuration" />); the sheet is worked out again.
        /// </summary>
        public void ChangeUseMultiDuration(CharterPartyType cpType, bool useMultiDuration)
        {
            Sheet.GetCp(cpType).SplitDuration(useMultiDuration);
            RaiseSheetUpdated();
        }

        public void ChangeFixType(CharterPartyType cpType, TimeCharterCpFixType fixType) => Sheet.GetCp(cpType).FixingInformation.FixType = fixType;

        /// <summary>
        /// The period grid's row buttons: a period inserted before the row at the index, or that row
        /// taken out; the sheet is worked out again, as after a cell edit.
        /// </summary>
        public void InsertHireItem(CharterPartyType cpType, int index)
        {
            var items = Sheet.GetCp(cpType).MultiItems;
            items.Insert(System.Math.Max(0, System.Math.Min(index, items.Count)), new TimeCharterCpMultiItem());
            RaiseSheetUpdated();
        }

        public void DeleteHireItem(CharterPartyType cpType, int index)
        {
            var items = Sheet.GetCp(cpType).MultiItems;
            if (index >= 0 && index < items.Count)
                items.RemoveAt(index);
            RaiseSheetUpdated();
        }

        /// <summary>
        /// Gives the charter party the account name chosen; the account of the name has no id until
        /// one is given to the name (<see cref="ApplyDuplicatedAccountsId" />).
        /// </summary>
        public void SetCurrentAccountDataCp(CharterPartyType cpType, object oldValue, object newValue)
        {
            var cp = Sheet.GetCp(cpType);
            cp.Account = newValue as string ?? (newValue as Jaldevo.Tramper.Types.Account.AccountInfo)?.Name;
            cp.AccountInfo = new Jaldevo.Tramper.Types.Account.AccountInfo { Name = cp.Account };
        }

        /// <summary>
        /// No account list is loaded here, so no name is known as a duplicate.
        /// </summary>
        public void CheckAndSetDuplicatedAcountNameInfo()
        {
        }

        /// <summary>
        /// The charter parties whose account bears the name take the first of the ids given.
        /// </summary>
        public void ApplyDuplicatedAccountsId(int[] accountIds, bool saveStatus, string name)
        {
            int? id = accountIds != null && accountIds.Length > 0 ? accountIds[0] : (int?)null;
            foreach (var cp in new[] { Sheet.HeadCp, Sheet.SubCp })
            {
                if (name != null && cp.Account == name)
                    cp.AccountInfo.ChangeId(id);
            }
        }

        /// <summary>
        /// Whether a charter party of the sheet already names the account.
        /// </summary>
        public bool IsExistDuplicatedAccountName(string accountName) =>
            accountName != null && (Sheet.HeadCp.Account == accountName || Sheet.SubCp.Account == accountName);

        public int GetPortIndex(TimeCharterPortItem item) => Sheet.Port.IndexOf(item);

        public int GetPortIndexBySyncId(string syncId)
        {
            for (var i = 0; i < Sheet.Port.Count; i++)
            {
                if (Sheet.Port[i].SyncId == syncId)
                    return i;
            }

            return -1;
        }

        public bool IsFirstPort(TimeCharterPortItem item) => item != null && item == GetRotation().FirstPort;

        public bool IsAddPortItem(TimeCharterPortItem item) => item != null && item.IsAddPortItem();

        /// <summary>
        /// A port may be inserted before any row but the first.
        /// </summary>
        public bool IsInsertAllowed(TimeCharterPortItem item) => item != null && !IsFirstPort(item);

        /// <summary>
        /// A row may be dragged unless it is the first port or the row for adding a port.
        /// </summary>
        public bool CanDrag(TimeCharterPortItem item) => item != null && !IsFirstPort(item) && !item.IsAddPortItem();

        /// <summary>
        /// The port grid's Insert: a new port row before the row at the index (the focused row),
        /// and the sheet worked out again, as after a cell edit.
        /// </summary>
        public void InsertPort(int index)
        {
            InsertRow(Sheet.Port, index, new TimeCharterPortItem());
            RaiseSheetUpdated();
        }

        /// <summary>
        /// The port grid's Remove: the port row at the index (the focused row) taken out.
        /// </summary>
        public void RemovePort(int index)
        {
            if (RemoveRow(Sheet.Port, index))
                RaiseSheetUpdated();
        }

        /// <summary>
        /// The port grid's Clear (after its question): every port row taken out.
        /// </summary>
        public void ClearPorts()
        {
            Sheet.Port.Clear();
            RaiseSheetUpdated();
        }

        /// <summary>
        /// The port grid's Up, Down and drag: the port row at <paramref name="from" /> moved to
        /// <paramref name="to" /> (list indexes).
        /// </summary>
        public void MovePort(int from, int to)
        {
            if (MoveRow(Sheet.Port, from, to))
                RaiseSheetUpdated();
        }

        /// <summary>
        /// Sets the arrival of the focused port.
        /// </summary>
        public Jaldevo.App.Data.Result CalcDateForList(System.DateTime? time)
        {
            var port = System.Linq.Enumerable.ElementAtOrDefault(Sheet.Port, FocusedPortIndex);
            if (port != null)
                port.Arrival = time;
            return Jaldevo.App.Data.Result.Valid;
        }

        /// <summary>
        /// Sets the departure of the focused port.
        /// </summary>
        public Jaldevo.App.Data.Result PlusDateForList(System.DateTime? time)
        {
            var port = System.Linq.Enumerable.ElementAtOrDefault(Sheet.Port, FocusedPortIndex);
            if (port != null)
                port.Departure = time;
            return Jaldevo.App.Data.Result.Valid;
        }

        /// <summary>
        /// Whether this sheet is the head sheet of its workbook.
        /// </summary>
        public bool IsHeadSheet { get; set; }

        public bool IsHead() => IsHeadSheet;

        /// <summary>
        /// The hold cleaning entered for a charter party is kept on that charter party.
        /// </summary>
        public void IlohcChanged(double? ilohc, CharterPartyType charterPartyType)
        {
            Sheet.GetData().GetCp(charterPartyType).ILOHC = ilohc;
            RaiseSheetUpdated();
        }

        /// <summary>
        /// The other incomes and expenses of the time charter, as the sheet keeps them.
        /// </summary>
        public OtherData OtherData { get => Sheet.OtherData ?? (Sheet.OtherData = new OtherData()); set => Sheet.OtherData = value; }

        /// <summary>
        /// The sheet view model the charter parties belong to: this one.
        /// </summary>
        public TimeCharterVM Parent => this;
        public ISheet Document => ((ISheetVM)this).Sheet;

        public TimeCharterVM Operation => this;

        public TimeCharterSheet Voyage => Sheet;
        public event System.EventHandler SheetUpdated;

        /// <summary>
        /// The hire periods the time charter in is split into.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<TimeCharterCpMultiItem> TimeCharterSegments => Sheet.HeadCp.MultiItems;

        public TimeCharterOutPortSection OutPortSection => Sheet.OutPortSection;

        /// <summary>
        /// The other port column of <paramref name="cp" /> tied to the same port as <paramref name="fieldName" />, or null.
        /// </summary>
        public string FindSameSyncIdColumn(CharterPartyType cpType, TimeCharterCp cp, string fieldName)
        {
            if (cp == null || string.IsNullOrEmpty(cp.Port1SyncId) || cp.Port1SyncId != cp.Port2SyncId)
                return null;
            if (fieldName == nameof(TimeCharterCp.Port1SyncId))
                return nameof(TimeCharterCp.Port2SyncId);
            if (fieldName == nameof(TimeCharterCp.Port2SyncId))
                return nameof(TimeCharterCp.Port1SyncId);
            return null;
        }
        public void RaiseSheetUpdated() => SheetUpdated?.Invoke(this, System.EventArgs.Empty);

        /// <summary>
        /// The ports of an edited copy of the sheet (the sea and idle margin and outstanding summary
        /// windows') become the sheet's own port list, which the port grid shows (a copy loaded in the
        /// sheet's place would leave the grid and the charter party sections on the old sheet); the
        /// workbook works the sheet out and has changes to save, unless it is read-only.
        /// </summary>
        public void TakePorts(TimeCharterSheet edited)
        {
            var ports = System.Linq.Enumerable.ToList(edited.Port);
            Sheet.Port.Clear();
            ports.ForEach(Sheet.Port.Add);
            if (IsEditable)
                RaiseSheetUpdated();
        }

        public TimeCharterData GetData() => Sheet.GetData();

        public VesselFormula VesselFormula { get; set; } = new VesselFormula();

        /// <summary>
        /// The index of the port call the routing point list opens on: the focused one.
        /// </summary>
        public int SelectedPortIndex { get => FocusedPortIndex; set => FocusedPortIndex = value; }

        /// <summary>
        /// Claims the item on the charter party side given.
        /// </summary>
        public void AddOffHireItem(CharterPartyType charterPartyType, OffHireItem offHireItem)
        {
            offHireItem.CharterPartyType = charterPartyType;
            OffHireItems.Add(offHireItem);
        }

        public void RemoveOffHireItem(CharterPartyType charterPartyType, OffHireItem offHireItem) => OffHireItems.Remove(offHireItem);

        /// <summary>
        /// Puts <paramref name="newItem" /> in the place of <paramref name="oldItem" />, on the side given.
        /// </summary>
        public void UpdateOffHireItem(CharterPartyType charterPartyType, OffHireItem oldItem, OffHireItem newItem)
        {
            var index = OffHireItems.IndexOf(oldItem);
            if (index < 0)
                return;
            newItem.CharterPartyType = charterPartyType;
            OffHireItems[index] = newItem;
        }

        /// <summary>
        /// The sheet as the sheet reports read it.
        /// </summary>
        public TimeCharterSheet Data => Sheet;

        public TimeCharterSheet GetTimeCharterSheet() => Sheet;

        /// <summary>
        /// The time charter view model the sheet reports bind: this one, and the list of them they print.
        /// </summary>
        public TimeCharterVM OPTimeCharterVM => this;

        public System.Collections.Generic.List<TimeCharterVM> OPTimeCharterVM_List => new System.Collections.Generic.List<TimeCharterVM> { this };

        public TimeCharterVM OPVoyageVM => this;

        /// <summary>
        /// ECA when the sheet applies the ECA, else normal.
        /// </summary>
        public CalculateType CalculateType => Sheet.IsEcaApplied ? CalculateType.ECA : CalculateType.Normal;

        public CalculateType VoyageCalcType => CalculateType;

        /// <summary>
        /// The workbook the sheet belongs to, once a report has asked the workbook for it.
        /// </summary>
        public WorkbookVM OPWorkbookVM { get; set; }

        public TimeCharterStatisticsVM OPTimeCharterStatisticsVM { get; } = new TimeCharterStatisticsVM();

        /// <summary>
        /// The currency and rates the revenue amounts are converted with, such as "USD KRW=1200".
        /// </summary>
        public string GetCurrencyTextRevenue(Jaldevo.Tramper.Types.Currency.CurrencyRateData currencyRateData) => GetCurrencyText(currencyRateData);

        public string GetCurrencyTextExpense(Jaldevo.Tramper.Types.Currency.CurrencyRateData currencyRateData) => GetCurrencyText(currencyRateData);

        private static string GetCurrencyText(Jaldevo.Tramper.Types.Currency.CurrencyRateData currencyRateData)
        {
            if (currencyRateData == null)
                return string.Empty;
            var rates = System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(currencyRateData.Rates, r => !r.IsEmpty), r => r.Currency + "=" + r.Rate);
            return string.Join(" ", System.Linq.Enumerable.Concat(new[] { currencyRateData.Currency }, rates)).Trim();
        }

        public System.Collections.Generic.List<Jaldevo.Tramper.Types.Currency.CurrencyRateData> CurrencyRateDataList => new System.Collections.Generic.List<Jaldevo.Tramper.Types.Currency.CurrencyRateData> { Sheet.CurrencyRate };

        /// <summary>
        /// The time zone of the moment the report is made: the machine's.
        /// </summary>
        public TimeZoneString CurrentDateTimeTimeZoneString => TimeZoneString.Local();

        /// <summary>
        /// The result and consumption summary rows of the sheet.
        /// </summary>
        public System.Collections.Generic.List<ResultItemVM> ResultItemVMList { get; } = new System.Collections.Generic.List<ResultItemVM>();

        public System.Collections.Generic.List<ResultItemVM> ConsumptionSummaryVMList { get; } = new System.Collections.Generic.List<ResultItemVM>();

        /// <summary>
        /// The bunker expenses of the sheet as the sheet reports read them.
        /// </summary>
        public TimeCharterVM BunkerExpenseVM => this;

        public System.Collections.Generic.List<Jaldevo.Tramper.Types.Bunker.BunkerExpense> OTSBunker => Sheet.Items;

        public TimeCharterSheet Operation_DelqSheet => Sheet;

        /// <summary>
        /// The sheet's figures read as a contract.
        /// </summary>
        public TimeCharterSheetContract ToContract() => new TimeCharterSheetContract(Sheet);

        /// <summary>
        /// The hire paid over the head charter party's duration.
        /// </summary>
        public Jaldevo.Tramper.Types.Currency.CurrencyData GetHire() =>
            new Jaldevo.Tramper.Types.Currency.CurrencyData(Sheet.HeadCp.Hire.Rate * Sheet.HeadCp.Duration, Sheet.CurrencySetting.ExpenseCurrency.Code);

        /// <summary>
        /// The CEV of the head charter party.
        /// </summary>
        public Jaldevo.Tramper.Types.Currency.CurrencyData GetCevInsurance() =>
            new Jaldevo.Tramper.Types.Currency.CurrencyData(Sheet.HeadCp.Cev.Amount, Sheet.CurrencySetting.ExpenseCurrency.Code);

        /// <summary>
        /// The periods of the time charter in days: the whole operation (first arrival to last
        /// departure, else the charter), the charter party's duration, and the time before it
        /// (ballast).
        /// </summary>
        public (double operationPeriodDayLength, double laydayPeriodDayLength, double charterPeriodDayLength) TcProcess
        {
            get
            {
                var charter = Sheet.HeadCp.Duration ?? 0;
                var operation = Sheet.PortSection.Summary.TimeCharterTotal.Duration ?? charter;
                return (operation, operation - charter, charter);
            }
        }
    }
}
