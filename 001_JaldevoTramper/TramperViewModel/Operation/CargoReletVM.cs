using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of a cargo relet sheet of an operation workbook.
    /// </summary>
    public class CargoReletVM : OperationSheetVM, ISheetVM
    {
        public CargoReletInfo CargoRelet { get; set; } = new CargoReletInfo();

        public CargoReletSheet Sheet { get; set; } = new CargoReletSheet();

        /// <summary>
        /// The row of the result section's result grid: the sheet's worked-out result.
        /// </summary>
        public CargoReletResult[] ResultItems => new[] { Sheet.Result };

        /// <summary>
        /// The rows of the result section's head/sub grid: the head charter party's (row 0) and the
        /// sub's (row 1) freight, commissions, demurrage, despatch and total, read from the sheet.
        /// </summary>
        public CargoReletResultRow[] ResultRows => CargoReletResultRow.Of(() => Sheet);

        public CargoReletSheet CargoReletSheet => Sheet;

        public override SheetType Type => SheetType.CargoRelet;

        ISheet ISheetVM.Sheet => Sheet;

        public bool IsReadOnlyTimeState { get; set; }

        /// <summary>
        /// Whether arrivals and departures may be recorded and the vessel edited: not while the
        /// sheet is read-only.
        /// </summary>
        public bool ArrivalEditable => !IsReadOnly;

        public bool DepartureEditable => !IsReadOnly;

        public bool IsVesselEditable => !IsReadOnly;

        public int SelectedPortIndex { get; set; }

        public override void LoadSheet(ISheet sheet)
        {
            Sheet = (CargoReletSheet)sheet;
            SetCargoPorts();
        }

        /// <summary>
        /// A port picked in the port grid, a cargo's loading or discharging port changed, or cargo
        /// rows taken out or moved: the port rows take their cargoes again, and the workbook is told.
        /// </summary>
        public void ChangeCargoPorts()
        {
            SetCargoPorts();
            RaiseSheetUpdated();
        }

        /// <summary>
        /// A port row whose port is a cargo's loading or discharging port is that cargo's, by the
        /// rule of the estimation's port rows: the cargo relet mark and the cargo under the head
        /// and sub charter parties, which open its laytime cells; any other row has none.
        /// </summary>
        private void SetCargoPorts()
        {
            foreach (var port in Sheet.PortSection.Ports)
            {
                var cargo = Sheet.CargoSection.Cargos.FirstOrDefault(item => Estimation.CargoReletVM.IsCargoPort(item, port));
                port.IsCargoRelet = cargo != null;
                port.CgoBOM = port.CgoOther = cargo;
            }
        }

        public SheetVesselVM Vessel { get; } = new SheetVesselVM();

        /// <summary>
        /// The vessel, as edited in the vessel dialog, replaces the sheet's vessel.
        /// </summary>
        public void ConvertUpdateVesselData(VesselData vessel) => Vessel.VesselData = vessel;

        /// <summary>
        /// The vessel, as added in the vessel dialog, becomes the sheet's vessel.
        /// </summary>
        public void ConvertAddVesselData(VesselData vessel) => Vessel.VesselData = vessel;

        /// <summary>
        /// The index of the port the laytime buttons act on: the selected port.
        /// </summary>
        public int CalcCargoReletLaytimeIndex() => SelectedPortIndex;

        /// <summary>
        /// The index of the port the arrival and departure record buttons act on: the selected port.
        /// </summary>
        public int CalcLoadingDischargingRecordIndex() => SelectedPortIndex;

        /// <summary>
        /// The port grid's link: the port under the focused port linked under it; and its unlink: the
        /// focused port's links taken off. The sheet is worked out again, as after a cell edit.
        /// </summary>
        public void LinkPorts(CargoReletPortItem top, CargoReletPortItem sub)
        {
            if (Sheet.PortSection.Ports.LinkPorts(top, sub))
                RaiseSheetUpdated();
        }

        public void UnlinkPort(CargoReletPortItem port)
        {
            if (Sheet.PortSection.Ports.UnlinkPort(port))
                RaiseSheetUpdated();
        }

        /// <summary>
        /// The unit the sheet shows its times in.
        /// </summary>
        public Jaldevo.Types.TimeUnitType TimeType { get; set; }

        /// <summary>
        /// The sync id of the port the sheet's sections have focused, or null.
        /// </summary>
        public string FocusedPortSyncId { get; set; }

        public void ChangeFocusedPortSyncId(string syncId) => FocusedPortSyncId = syncId;
            /// <summary>
        /// The sync ids of the ports that another sheet of the workbook holds too.
        /// </summary>
        public System.Collections.Generic.HashSet<string> SyncedPortIds { get; } = new System.Collections.Generic.HashSet<string>();

        public bool IsSyncedPort(string syncId) => syncId != null && SyncedPortIds.Contains(syncId);

        /// <summary>
        /// Whether the cargo ports may be edited: not while the sheet is read-only.
        /// </summary>
        public bool IsPortEditable => !IsReadOnly;

        public bool IsEditable => !IsReadOnly;

        public System.Collections.IList CargoReletItems => Sheet.CargoSection.Cargos;

        public SheetValidationErrors ValidationErrors { get; } = new SheetValidationErrors();

        /// <summary>
        /// The ports the last port check found invalid.
        /// </summary>
        public System.Collections.Generic.List<CargoReletPortItem> InvalidPortItems { get; } = new System.Collections.Generic.List<CargoReletPortItem>();

        /// <summary>
        /// Gives the charter party of the cargo in row <paramref name="rowIndex" /> the account named.
        /// </summary>
        public void SetCargoTaskPricingFreightAccount(int rowIndex, CharterPartyType cpType, string accountName, int? accountId)
        {
            var cargo = System.Linq.Enumerable.ElementAtOrDefault(Sheet.CargoSection.Cargos, rowIndex);
            if (cargo == null)
                return;
            var cp = cargo.GetCp(cpType);
            cp.Account = accountName;
            cp.AccountId = accountId;
        }

        /// <summary>
        /// An account or cargo taken by its editor in the cargo grid is an edit of the sheet (the
        /// charter parties' account cells post nothing themselves): it is worked out again and the
        /// workbook told.
        /// </summary>
        public void SetCargoTaskAccount() => RaiseSheetUpdated();

        /// <summary>
        /// The account named <paramref name="sameMasterName" /> (or holding <paramref name="existId" />)
        /// on either charter party of the cargo rows takes the id <paramref name="newId" />.
        /// </summary>
        public void ApplyDuplicatedAccountsId(int? existId, string sameMasterName, int? newId)
        {
            foreach (var cp in Sheet.CargoSection.Cargos.SelectMany(cargo => new[] { cargo.HeadCp, cargo.SubCp }))
            {
                if ((sameMasterName != null && cp.Account == sameMasterName) || (existId != null && cp.AccountId == existId))
                    cp.AccountId = newId;
            }
        }

        /// <summary>
        /// The cargo rows named <paramref name="sameMasterName" /> (or holding <paramref name="existId" />)
        /// take the cargo id <paramref name="newId" />.
        /// </summary>
        public void ApplyDuplicatedCargoesId(int? existId, int? newId, string sameMasterName)
        {
            foreach (var cargo in Sheet.CargoSection.Cargos)
            {
                if ((sameMasterName != null && (cargo.CargoName == sameMasterName || cargo.Cargo == sameMasterName)) || (existId != null && cargo.CargoId == existId.ToString()))
                    cargo.CargoId = newId?.ToString();
            }
        }

        /// <summary>
        /// Whether a charter party of the cargo rows already names the account.
        /// </summary>
        public bool IsExistDuplicatedAccountNames(string accountName) => Sheet.CargoSection.HasAccountName(accountName);

        /// <summary>
        /// Whether a cargo row already names the cargo.
        /// </summary>
        public bool IsExistDuplicatedCargoNames(string cargoName) =>
            cargoName != null && Sheet.CargoSection.Cargos.Any(cargo => cargo.CargoName == cargoName || cargo.Cargo == cargoName);

        /// <summary>
        /// No pricing is held beside the cargo rows, so there is nothing to apply.
        /// </summary>
        public void ApplyPricing()
        {
        }

        public void InitTable2FocusedPort(string syncId) => FocusedPortSyncId = syncId;

        /// <summary>
        /// The loading speed the port row at <paramref name="index" /> was planned with: its own.
        /// </summary>
        public double? GetLoadingSpeed(int index) => System.Linq.Enumerable.ElementAtOrDefault(Sheet.PortSection.Ports, index)?.LpSpeed;

        public ISheet Document => ((ISheetVM)this).Sheet;

        public event System.EventHandler SheetUpdated;

        /// <summary>
        /// Tells the listeners of <see cref="SheetUpdated" /> that the sheet's data has changed.
        /// </summary>
        public void RaiseSheetUpdated() => SheetUpdated?.Invoke(this, System.EventArgs.Empty);

        /// <summary>
        /// A copy of this view model that shares its sheet.
        /// </summary>
        public CargoReletVM Clone() => (CargoReletVM)MemberwiseClone();

        /// <summary>
        /// The port rows of the sheet, as the port grid shows them.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<CargoReletPortItem> ReletItemsSource => Sheet.PortSection.Ports;

        /// <summary>
        /// The view model that owns the sheet's cargo relet: the sheet's own.
        /// </summary>
        public CargoReletVM OwnerVM => this;

        /// <summary>
        /// Whether the cargo worked at the port is carried under a rental charter on that charter party's side.
        /// </summary>
        public bool IsRentalCharter(CargoReletPortItem portItem, CharterPartyType cpType)
        {
            var cargo = cpType == CharterPartyType.Sub ? portItem?.CgoOther : portItem?.CgoBOM;
            return cargo?.GetCp(cpType).IsRentalCharter == true;
        }

        public CargoReletPortItem GetPreviousPort(CargoReletPortItem portItem)
        {
            int index = ReletItemsSource.IndexOf(portItem);
            return index > 0 ? ReletItemsSource[index - 1] : null;
        }

        public System.Collections.Generic.List<CargoReletPortItem> GetErrorPorts() => InvalidPortItems;

        /// <summary>
        /// Whether piracy data is reported for the port under the charter party.
        /// </summary>
        public bool GetPiracyData(CargoReletPortItem portItem, CharterPartyType cpType) =>
            (cpType == CharterPartyType.Sub ? portItem?.SubCpItem : portItem?.HeadCpItem)?.HasPiracyData == true;

        /// <summary>
        /// Collects the ports whose arrival or departure is invalid: only <paramref name="portItem" />, or every port when it is null.
        /// </summary>
        public void ValidatePorts(CargoReletPortItem portItem)
        {
            if (portItem == null)
                InvalidPortItems.Clear();
            else
                InvalidPortItems.Remove(portItem);

            foreach (var item in ReletItemsSource)
            {
                if ((portItem == null || item == portItem) && (item.IsArrivalInvalid || item.IsDepartureInvalid))
                    InvalidPortItems.Add(item);
            }
        }

        /// <summary>
        /// The sheet the relet's voyage is kept in; its vessel is the one the voyage sails.
        /// </summary>
        public CargoReletSheet RootVoyage => Sheet;

        /// <summary>
        /// What the record windows ask about the relet's ports.
        /// </summary>
        public CargoReletVM CargoReletPortInteration => this;
        public VesselSpeedVM VesselVM => Vessel.VesselData == null ? null : new VesselSpeedVM(Vessel.VesselData);

        /// <summary>
        /// Whether the port at <paramref name="portIndex" /> has a departure on record, which a reset can clear.
        /// </summary>
        public bool GetIsEditionPort(int portIndex) => System.Linq.Enumerable.ElementAtOrDefault(Sheet.PortSection.Ports, portIndex)?.IsDeparted == true;
        public RouteVM RouteVM => new RouteVM(Sheet);

        /// <summary>
        /// The view model of the sheet's charter party parts: the sheet's own.
        /// </summary>
        public CargoReletVM CpVM => this;

        /// <summary>
        /// The sheet's total expense.
        /// </summary>
        public Jaldevo.Tramper.Types.Currency.CurrencyData TotalExpense => Sheet.Result.TotalExpense;

        /// <summary>
        /// The workbook the sheet belongs to.
        /// </summary>
        public new WorkbookVM Workbook { get => base.Workbook as WorkbookVM; set => base.Workbook = value; }

        /// <summary>
        /// The cargo lines of the sheet.
        /// </summary>
        public CargoReletCargoSection CargoOperation => Sheet.CargoSection;

        public Jaldevo.Tramper.Types.Currency.CurrencyRateData GetCurrencyRateData() => Sheet.CurrencyRateData;

        /// <summary>
        /// The id of the last port the vessel has arrived at, or null.
        /// </summary>
        public string GetLastIsAfterPort() => System.Linq.Enumerable.LastOrDefault(Sheet.PortSection.Ports, port => port.IsArrived)?.SyncId;

        public System.Collections.ObjectModel.ObservableCollection<CargoReletPortItem> PortItems => Sheet.PortSection.Ports;

        /// <summary>
        /// The port grid's Append (an index past the rows) and Insert (the focused row's index): a
        /// new port row, and the sheet worked out again, as after a cell edit.
        /// </summary>
        public void InsertPort(int index)
        {
            InsertRow(Sheet.PortSection.Ports, index, new CargoReletPortItem());
            RaiseSheetUpdated();
        }

        /// <summary>
        /// The port grid's Remove: the port row at the index (the focused row) taken out.
        /// </summary>
        public void RemovePort(int index)
        {
            if (RemoveRow(Sheet.PortSection.Ports, index))
                RaiseSheetUpdated();
        }

        /// <summary>
        /// The cargo grid's Append (an index past the rows) and Insert (the focused row's index).
        /// </summary>
        public void InsertCargo(int index)
        {
            InsertRow(Sheet.CargoSection.Cargos, index, new CargoReletCargoItem());
            RaiseSheetUpdated();
        }

        /// <summary>
        /// The cargo grid's Remove: the cargo row at the index (the focused row) taken out.
        /// </summary>
        public void RemoveCargo(int index)
        {
            if (RemoveRow(Sheet.CargoSection.Cargos, index))
                ChangeCargoPorts();
        }

        /// <summary>
        /// The port grid's Clear (after its question): every port row taken out.
        /// </summary>
        public void ClearPorts()
        {
            Sheet.PortSection.Ports.Clear();
            RaiseSheetUpdated();
        }

        /// <summary>
        /// The cargo grid's Clear (after its question): every cargo row taken out.
        /// </summary>
        public void ClearCargoes()
        {
            Sheet.CargoSection.Cargos.Clear();
            ChangeCargoPorts();
        }

        /// <summary>
        /// The port grid's Up, Down and drag: the port row at <paramref name="from" /> moved to
        /// <paramref name="to" /> (list indexes).
        /// </summary>
        public void MovePort(int from, int to)
        {
            if (MoveRow(Sheet.PortSection.Ports, from, to))
                RaiseSheetUpdated();
        }

        /// <summary>
        /// The cargo grid's Up, Down and drag: the cargo row at <paramref name="from" /> moved to
        /// <paramref name="to" /> (list indexes).
        /// </summary>
        public void MoveCargo(int from, int to)
        {
            if (MoveRow(Sheet.CargoSection.Cargos, from, to))
                ChangeCargoPorts();
        }

        /// <summary>
        /// The sheet the view model edits.
        /// </summary>
        public CargoReletSheet Model => Sheet;
    }
}
