using System.ComponentModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of a cargo relet sheet of an estimation workbook.
    /// </summary>
    public class CargoReletVM : SheetVMCommon, INotifyPropertyChanged, ISheetVM
    {
        private string focusedPortSyncId;
        private string focusedSyncId;
        private string selectedSyncId;
        private object drawAssistBorderPlace;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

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

        private bool isReadOnly;

        /// <summary>
        /// Whether the sheet is read-only; its port rows follow it, so a port row takes input only
        /// in an editable sheet (<see cref="CargoReletPortItem.IsPointType" />).
        /// </summary>
        public bool IsReadOnly
        {
            get => isReadOnly;
            set
            {
                isReadOnly = value;
                foreach (var port in Sheet.PortSection.Ports)
                    port.IsReadOnly = value;
            }
        }

        /// <summary>
        /// The sync id of the port focused in the cargo table.
        /// </summary>
        public string FocusedPortSyncId
        {
            get => focusedPortSyncId;
            set
            {
                if (focusedPortSyncId == value)
                    return;
                focusedPortSyncId = value;
                OnPropertyChanged(nameof(FocusedPortSyncId));
            }
        }

        /// <summary>
        /// The sync id of the port focused in the port table.
        /// </summary>
        public string FocusedSyncId
        {
            get => focusedSyncId;
            set
            {
                if (focusedSyncId == value)
                    return;
                focusedSyncId = value;
                OnPropertyChanged(nameof(FocusedSyncId));
            }
        }

        public string SelectedSyncId
        {
            get => selectedSyncId;
            set
            {
                if (selectedSyncId == value)
                    return;
                selectedSyncId = value;
                OnPropertyChanged(nameof(SelectedSyncId));
            }
        }

        /// <summary>
        /// The place the port placement assist border is drawn at; null draws none.
        /// </summary>
        public object DrawAssistBorderPlace
        {
            get => drawAssistBorderPlace;
            private set
            {
                drawAssistBorderPlace = value;
                OnPropertyChanged(nameof(DrawAssistBorderPlace));
            }
        }

        public void ResetDrawAssistBorderPlaceTo(object place)
        {
            DrawAssistBorderPlace = place;
        }

        /// <summary>
        /// The account chosen (its id and name; a typed name has no id, none clears it) becomes the
        /// charterer of the cargo's head charter party or the owner of its sub charter party.
        /// </summary>
        public void SyncAccounts(int listIndex, CharterPartyType cpType, object account, int? oldId)
        {
            if (listIndex < 0 || listIndex >= Sheet.CargoSection.Cargos.Count)
                return;
            var cp = Sheet.CargoSection.Cargos[listIndex].GetCp(cpType);
            var picked = account as Jaldevo.Tramper.Types.Account.AccountInfo;
            cp.AccountId = picked?.AccountId;
            cp.Account = picked?.Name;
            OnPropertyChanged(nameof(Sheet));
        }

        /// <summary>
        /// The charter parties' accounts that bear the name with the id held before (with no old id,
        /// the ones of the name with no id) take the id given.
        /// </summary>
        public void SyncDuplicatedAccountsId(int? oldId, string newName, int? newId)
        {
            foreach (var cp in Sheet.CargoSection.Cargos.SelectMany(c => new[] { c.HeadCp, c.SubCp }).Where(cp => cp.Account == newName && cp.AccountId == oldId))
                cp.AccountId = newId;
        }

        public bool IsExistDuplicatedAccountName(string newAccountName) => Sheet.CargoSection.HasAccountName(newAccountName);

        /// <summary>
        /// The sheet changed (a cell, row or cargo port edited): each port row is given to the cargo
        /// loaded or discharged there, the route's sea days and times and the cargo ports' demurrage
        /// and despatch are worked out again, and the workbook told.
        /// </summary>
        public void ModifyCargoInfo()
        {
            SetCargoPorts();
            Sheet.CalculatePortTimes();
            Sheet.CalculateLaytimes();
            OnPropertyChanged(nameof(Sheet));
        }

        /// <summary>
        /// A port row whose port is a cargo's loading or discharging port takes that cargo's items
        /// under the head and sub charter parties (its laytime cells) and its number; a row given to a
        /// cargo keeps it while the cargo is on the sheet, as the cargo's unsync port row, and any
        /// other row has none.
        /// </summary>
        private void SetCargoPorts()
        {
            var cargos = Sheet.CargoSection.Cargos;
            foreach (var port in Sheet.PortSection.Ports)
            {
                var cargo = cargos.FirstOrDefault(item => IsCargoPort(item, port))
                    ?? (cargos.Contains(port.HeadCpItem.Cargo) ? port.HeadCpItem.Cargo : null);
                port.HeadCpItem.Cargo = port.SubCpItem.Cargo = cargo;
                port.CargoSerial = cargo?.SequenceNumber ?? 0;
            }
        }

        internal static bool IsCargoPort(CargoReletCargoItem cargo, CargoReletPortItem port) =>
            IsSamePort(cargo.LoadingPort, port.Port) || IsSamePort(cargo.DischargingPort, port.Port);

        private static bool IsSamePort(Jaldevo.Types.IPort port, Jaldevo.Types.IPort other) =>
            port != null && other != null && port.PortId == other.PortId;

        /// <summary>
        /// The cargo grid's Append (an index past the rows) and Insert (the focused row's index):
        /// a new cargo row, and the result worked out again, as after a cell edit.
        /// </summary>
        public void InsertCargo(int index)
        {
            InsertRow(Sheet.CargoSection.Cargos, index, new CargoReletCargoItem());
            ModifyCargoInfo();
        }

        /// <summary>
        /// The cargo grid's Remove: the cargo row at the index (the focused row) taken out.
        /// </summary>
        public void RemoveCargo(int index)
        {
            if (RemoveRow(Sheet.CargoSection.Cargos, index))
                ModifyCargoInfo();
        }

        /// <summary>
        /// The port grid's Append (an index past the rows) and Insert (the focused row's index).
        /// </summary>
        public void InsertPort(int index)
        {
            InsertRow(Sheet.PortSection.Ports, index, new CargoReletPortItem { IsReadOnly = IsReadOnly });
            ModifyCargoInfo();
        }

        /// <summary>
        /// The port grid's Remove: the port row at the index (the focused row) taken out.
        /// </summary>
        public void RemovePort(int index)
        {
            if (RemoveRow(Sheet.PortSection.Ports, index))
                ModifyCargoInfo();
        }

        /// <summary>
        /// The cargo grid's Clear (after its question): every cargo row taken out, so no port row
        /// holds a cargo, and the result worked out again.
        /// </summary>
        public void ClearCargoes()
        {
            Sheet.CargoSection.Cargos.Clear();
            ModifyCargoInfo();
        }

        /// <summary>
        /// The port grid's Clear (after its question): every port row taken out.
        /// </summary>
        public void ClearPorts()
        {
            Sheet.PortSection.Ports.Clear();
            ModifyCargoInfo();
        }

        /// <summary>
        /// The cargo grid's Up, Down and drag: the cargo row at <paramref name="from" /> moved to
        /// <paramref name="to" /> (list indexes).
        /// </summary>
        public void MoveCargo(int from, int to)
        {
            if (MoveRow(Sheet.CargoSection.Cargos, from, to))
                ModifyCargoInfo();
        }

        /// <summary>
        /// The port grid's Up, Down and drag: the port row at <paramref name="from" /> moved to
        /// <paramref name="to" /> (list indexes).
        /// </summary>
        public void MovePort(int from, int to)
        {
            if (MoveRow(Sheet.PortSection.Ports, from, to))
                ModifyCargoInfo();
        }

        public void SyncDuplicatedCargoes(int? oldCargoId, int? newCargoId, string name)
        {
            string oldId = oldCargoId?.ToString();
            // With no old id, the rows that bear the name with no id take it.
            foreach (var cargo in Sheet.CargoSection.Cargos.Where(c => c.CargoId == oldId && (oldId != null || c.CargoName == name)))
            {
                cargo.CargoId = newCargoId?.ToString();
                cargo.CargoName = name;
            }
        }

        public bool IsExistDuplicatedCargoNames(string newCargoName)
        {
            return Sheet.CargoSection.Cargos.Any(c => c.CargoName == newCargoName);
        }

        private string name;

        public string Name { get => name; set { name = value; OnPropertyChanged(nameof(Name)); } }

        public SheetType Type => SheetType.CargoRelet;

        public SheetType SheetType => Type;

        ISheet ISheetVM.Sheet => Sheet;

        public bool IsEdit { get; set; }

        public void SetSheetReadOnly(bool isReadOnly)
        {
            IsReadOnly = isReadOnly;
            if (isReadOnly)
                IsEdit = false;
        }

        public void SetSheetEdit(bool isEdit)
        {
            IsEdit = isEdit;
            if (isEdit)
                IsReadOnly = false;
        }

        /// <summary>
        /// The index of the port selected in the port table.
        /// </summary>
        public int SelectedPortIndex { get; set; }
        public int? SheetId { get; set; }

        public int GetPortIndex() => SelectedPortIndex;
        public ISheetVM SheetContext => this;

        public SheetValidator Validator => new SheetValidator { Sheet = Sheet };

        /// <summary>
        /// The code of the relet's vessel: the id of the sheet's vessel; null until a vessel is chosen.
        /// </summary>
        public int? VesselCode => Sheet.Vessel?.Id;

        /// <summary>
        /// The cargo relet the sheet holds, read through this view model.
        /// </summary>
        public CargoReletVM CargoRelet => this;

        public CargoReletSheet CargoReletSheet => Sheet;

        public System.Collections.ObjectModel.ObservableCollection<CargoReletPortItem> CargoReletPorts => Sheet.PortSection.Ports;

        /// <summary>
        /// The port grid's link: the port under the focused port linked under it; and its unlink: the
        /// focused port's links taken off. The sheet is worked out again, as after a cell edit.
        /// </summary>
        public void LinkPorts(CargoReletPortItem top, CargoReletPortItem sub)
        {
            if (Sheet.PortSection.Ports.LinkPorts(top, sub))
                ModifyCargoInfo();
        }

        public void UnlinkPort(CargoReletPortItem port)
        {
            if (Sheet.PortSection.Ports.UnlinkPort(port))
                ModifyCargoInfo();
        }

        /// <summary>
        /// The cargo rows the cargo section shows.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<CargoReletCargoItem> CargoItems => Sheet.CargoSection.Cargos;

        public CargoReletCargoSection CargoSection => Sheet.CargoSection;

        public CargoReletPortSection PortSection => Sheet.PortSection;

        /// <summary>
        /// The number of cargo rows of the sheet.
        /// </summary>
        public int GetCargoRate() => Sheet.CargoSection.Cargos.Count;

        /// <summary>
        /// Takes the ports of the edited port section into the sheet.
        /// </summary>
        public void UpdatePortSection(CargoReletPortSection portSection)
        {
            if (portSection == null || ReferenceEquals(portSection, Sheet.PortSection))
                return;
            var ports = portSection.Ports.ToList();
            Sheet.PortSection.Ports.Clear();
            foreach (var port in ports)
                Sheet.PortSection.Ports.Add(port);
            OnPropertyChanged(nameof(Sheet));
        }

        /// <summary>
        /// Takes the cargoes and ports of the edited sections into the sheet.
        /// </summary>
        public void UpdateCargoAndPort(CargoReletCargoSection cargoSection, CargoReletPortSection portSection)
        {
            if (cargoSection != null && !ReferenceEquals(cargoSection, Sheet.CargoSection))
            {
                var cargos = cargoSection.Cargos.ToList();
                Sheet.CargoSection.Cargos.Clear();
                foreach (var cargo in cargos)
                    Sheet.CargoSection.Cargos.Add(cargo);
            }
            UpdatePortSection(portSection);
            OnPropertyChanged(nameof(Sheet));
        }

        /// <summary>
        /// Whether a port row not in sync with the cargo is matched to the cargo's port without asking.
        /// </summary>
        public bool ClosePortSyncYn { get; set; }

        public void SetSelectedValuesCargoReletOthers(OtherData otherData)
        {
            Sheet.OtherData = otherData;
            OnPropertyChanged(nameof(Sheet));
        }

        /// <summary>
        /// The Dem/Des dialog's OK: its port rows (their daily demurrage and despatch) are the
        /// sheet's, and the cargo ports' demurrage and despatch are worked out again with them.
        /// </summary>
        public void SetSelectedValuesPortCargo(CargoReletPortSection portSection)
        {
            UpdatePortSection(portSection);
            ModifyCargoInfo();
        }

        public void SetSelectedValuesCommission(CargoReletCargoSection cargoSection) => UpdateCargoAndPort(cargoSection, null);

        private LoadableQuantity loadableQuantity = new LoadableQuantity();

        /// <summary>
        /// The loadable quantity the calculator works out for the sheet.
        /// </summary>
        public LoadableQuantity LoadableQuantity
        {
            get => loadableQuantity;
            set
            {
                loadableQuantity = value;
                OnPropertyChanged(nameof(LoadableQuantity));
            }
        }

        /// <summary>
        /// The sheet's vessel.
        /// </summary>
        public VesselSection Vessel => Sheet.Vessel;

        public ISheet Document => ((ISheetVM)this).Sheet;

        public event System.EventHandler SheetUpdated;
        /// <summary>
        /// Takes the chosen vessel into the sheet's vessel section, and the route's times with its
        /// speeds; none changes nothing.
        /// </summary>
        public void UpdateVessel(VesselData vessel)
        {
            if (vessel == null)
                return;
            Sheet.Vessel = Sheet.Vessel ?? new VesselSection();
            Sheet.Vessel.SetVessel(vessel);
            Sheet.CalculatePortTimes();
            OnPropertyChanged(nameof(Sheet));
        }

        /// <summary>
        /// Tells the listeners of <see cref="SheetUpdated" /> that the sheet's data has changed.
        /// </summary>
        public void RaiseSheetUpdated() => SheetUpdated?.Invoke(this, System.EventArgs.Empty);

        private VesselInformation vesselInfo;

        /// <summary>
        /// The vessel chosen for the relet, with its laycan; null until one is chosen.
        /// </summary>
        public VesselInformation VesselInfo
        {
            get => vesselInfo;
            set
            {
                vesselInfo = value;
                OnPropertyChanged(nameof(VesselInfo));
            }
        }

        /// <summary>
        /// The vessel of the contract the sheet was loaded from; null when no contract gave one.
        /// </summary>
        public VesselData ContractVessel { get; set; }

        /// <summary>
        /// The ports of the sheet's route.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Jaldevo.Types.IPort> PortInfos => Sheet.PortSection.Ports.Select(p => p.Port);

        /// <summary>
        /// The sheet the view model edits.
        /// </summary>
        public CargoReletSheet Parent => Sheet;

        /// <summary>
        /// Whether a cargo carries brokerage under the head charter party.
        /// </summary>
        public bool HeadBrokerageState => Sheet.CargoSection.Cargos.Any(c => !c.HeadCp.Brokerage.IsEmpty);

        public bool SubBrokerageState => Sheet.CargoSection.Cargos.Any(c => !c.SubCp.Brokerage.IsEmpty);

        /// <summary>
        /// After a cargo's loading port changed: the cargo's first port row that holds neither of its
        /// ports (its unsync row) takes the loading port, when <paramref name="askMatch" /> lets it.
        /// </summary>
        public void MatchLoadingPort(System.Func<CargoReletPortItem, bool> askMatch) =>
            MatchPort(cargo => cargo.LoadingPort, rows => rows.FirstOrDefault(), askMatch);

        /// <summary>
        /// After a cargo's discharging port changed: the cargo's last unsync port row takes it, when
        /// <paramref name="askMatch" /> lets it.
        /// </summary>
        public void MatchDischargingPort(System.Func<CargoReletPortItem, bool> askMatch) =>
            MatchPort(cargo => cargo.DischargingPort, rows => rows.LastOrDefault(), askMatch);

        private void MatchPort(System.Func<CargoReletCargoItem, Jaldevo.Types.IPort> cargoPort, System.Func<System.Collections.Generic.IEnumerable<CargoReletPortItem>, CargoReletPortItem> pick, System.Func<CargoReletPortItem, bool> askMatch)
        {
            var ports = Sheet.PortSection.Ports;
            foreach (var cargo in Sheet.CargoSection.Cargos)
            {
                var port = cargoPort(cargo);
                if (port == null)
                    continue;
                var match = pick(ports.Where(item => item.HeadCpItem.Cargo == cargo && !IsCargoPort(cargo, item)));
                if (match != null && askMatch(match))
                    match.Port = port;
            }
            ModifyCargoInfo();
        }

        public void UpdatePortConsumption(int portIndex, object portConsumption)
        {
            if (portIndex < 0 || portIndex >= Sheet.PortSection.Ports.Count || !(portConsumption is Jaldevo.Types.PortConsumptionOption option))
                return;
            Sheet.PortSection.Ports[portIndex].PortConsumptionOption = option;
            OnPropertyChanged(nameof(Sheet));
        }

        /// <summary>
        /// The year the sheet is worked out for: the year of its first port time (arrival, else
        /// departure); null while no port has one.
        /// </summary>
        public int? Year => Sheet.PortSection.Ports.Select(port => port.Arrival ?? port.Departure).FirstOrDefault(date => date.HasValue)?.Year;

        public int? WorkYear => Year;

        public int? OperationYear => Year;

        /// <summary>
        /// The vessel the loadable quantity is worked out with: the sheet's vessel.
        /// </summary>
        public static VesselData GetVesselData(VesselSection vessel, int? year) => vessel;

        /// <summary>
        /// Takes a vessel saved in the vessel dialog into the sheet's vessel section: a new one
        /// and a changed one alike.
        /// </summary>
        public void NewSectionVessel(VesselData vessel) => UpdateVessel(vessel);

        public void SetSectionVessel(VesselData vessel) => UpdateVessel(vessel);

        /// <summary>
        /// The id the sheet's port data is kept under in its workbook, the sheet's id, which the port
        /// grid's link asks for; given when the sheet is inserted or copied into its workbook, and
        /// kept by Save.
        /// </summary>
        public string ParentId => SheetId?.ToString();

        /// <summary>
        /// Laytime is computed for the port under the charter party when its load rate is a number.
        /// </summary>
        public bool IsComputableLaytime(CargoReletPortItem portItem, CharterPartyType cpType) =>
            (cpType == CharterPartyType.Sub ? portItem.SubCpItem : portItem.HeadCpItem)?.HasLdRate ?? false;

        /// <summary>
        /// Sets the arrival of the selected port.
        /// </summary>
        public void SetArrival(System.DateTime? value)
        {
            var port = Sheet.PortSection.Ports.ElementAtOrDefault(SelectedPortIndex);
            if (port == null || port.Arrival == value)
                return;
            port.Arrival = value;
            OnPropertyChanged(nameof(Sheet));
        }

        /// <summary>
        /// Sets the departure of the selected port (the grid's date editor), and the route's times
        /// are worked out again from it.
        /// </summary>
        public void SetDeparture(System.DateTime? value)
        {
            var port = Sheet.PortSection.Ports.ElementAtOrDefault(SelectedPortIndex);
            if (port == null || port.Departure == value)
                return;
            port.Departure = value;
            ModifyCargoInfo();
        }

        /// <summary>
        /// Takes the sheet edited in the analyzer; none changes nothing.
        /// </summary>
        public void ApplyCargoReletSheetValue(CargoReletSheet sheet)
        {
            if (sheet == null)
                return;
            Sheet = sheet;
            OnPropertyChanged(nameof(Sheet));
        }

        public void ApplyLoadableQuantity(LoadableQuantity loadableQuantity)
        {
            Sheet.LoadableQuantity = loadableQuantity;
            OnPropertyChanged(nameof(Sheet));
        }
        /// <summary>
        /// Whether ports not known to the port list are marked.
        /// </summary>
        public bool ShowUn { get; set; }

        /// <summary>
        /// The arrival of the selected port is taken again: the one given, or none so it is figured anew.
        /// </summary>
        public void RecalculateArrival(System.DateTime? arrival) => SetArrival(arrival);

        public void RecalculateDeparture(System.DateTime? departure) => SetDeparture(departure);

        /// <summary>
        /// The view model that follows the ports synchronized from a voyage: the sheet's own.
        /// </summary>
        public CargoReletVM SyncViewModel => this;
        public IEditableWorkbookVM Workbook { get; set; }

        public bool IsSingleVoyageSynchronized(CargoReletPortItem port) => port != null && port.IsFromSyncPort;

        /// <summary>
        /// The vessel's speed on the leg into the port of row <paramref name="index" />: in ballast into its cargo's loading port, laden otherwise.
        /// </summary>
        public double? GetPortsSpeedSyncValue(int index)
        {
            var port = Sheet.PortSection.Ports.ElementAtOrDefault(index);
            return port == null ? null : Sheet.GetVesselSpeed(port);
        }
        public bool IsEditable => !IsReadOnly;

        /// <summary>
        /// The routing point picked last and the port it was picked for.
        /// </summary>
        public object EditedRoutingPoint { get; private set; }

        public void SetRoutingPoint(CargoReletPortItem portItem, object routingPoint)
        {
            if (routingPoint == null)
                return;
            EditedRoutingPoint = routingPoint;
            var index = Sheet.PortSection.Ports.IndexOf(portItem);
            if (index >= 0)
                SelectedPortIndex = index;
            OnPropertyChanged(nameof(EditedRoutingPoint));
        }

        public string FullName => Name;

        /// <summary>
        /// The distances of the sheet's route.
        /// </summary>
        public CargoReletDistances Distances => new CargoReletDistances(Sheet.PortSection);

        /// <summary>
        /// The estimation sheets an operation started from this sheet is linked to.
        /// </summary>
        public System.Collections.Generic.List<int> EstimationSheetIds { get; } = new System.Collections.Generic.List<int>();

        /// <summary>
        /// Links the operation about to start to this sheet.
        /// </summary>
        public void SetEstimationInfo()
        {
            EstimationSheetIds.Clear();
            if (SheetId.HasValue)
                EstimationSheetIds.Add(SheetId.Value);
        }

        public CargoReletSheet Estimation => Sheet;
    }
}
