using System.ComponentModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of a voyage sheet of an estimation workbook.
    /// </summary>
    public class VoyageVM : SheetVMCommon, INotifyPropertyChanged, ISheetVM
    {
        private string editedPortSyncId;
        private object editedRoutingPoint;
        private string focusedPortSyncId;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public VoyageSheet VoyageSheet { get; set; } = new VoyageSheet();

        public VesselRecord VesselRecord { get; set; } = new VesselRecord();

        public VoyageExpenseVM VoyageExpenseVM { get; } = new VoyageExpenseVM();

        /// <summary>
        /// The rows of the result section's expense and result grids: the one expense view model,
        /// in a new list at each read so that a binding re-reads the figures.
        /// </summary>
        public VoyageExpenseVM[] VoyageExpenseItems => new[] { VoyageExpenseVM };

        public void SetExtraCosts(double? extraCosts)
        {
            VoyageSheet.VoyageResultSection.ExtraCosts = extraCosts;
            Calculate();
        }

        public void SetAddComm(double? addComm)
        {
            VoyageSheet.VoyageResultSection.AddCommRate = addComm;
            Calculate();
        }

        public void SetBrokerageRate(double? brokerageRate)
        {
            VoyageSheet.VoyageResultSection.BrokerageRate = brokerageRate;
            Calculate();
        }

        /// <summary>
        /// Works out the sheet's result and puts its figures in the expense and result columns.
        /// </summary>
        public void Calculate()
        {
            VoyageSheet.ApplyVesselFuelData();
            var result = VoyageSheet.VoyageResultSection.ResultPlus;
            result.Calculate(VoyageSheet);
            var expense = VoyageExpenseVM;
            var section = VoyageSheet.VoyageResultSection;
            expense.ExtraCosts = section.ExtraCosts;
            expense.AddComm = section.AddCommRate;
            expense.BrokerageRate = section.BrokerageRate;
            expense.C_Comm = result.Commission;
            expense.Brokerage = result.Brokerage;
            expense.FreightTax = result.FreightTax;
            expense.LinerTerm = result.LinerTerm;
            expense.BunkerExpense = result.BunkerCost;
            expense.PortCharge = result.PortCharge;
            expense.B_Hsd_s = result.Ilohc;
            expense.BallastBonus = result.BallastBonus;
            expense.Emission = result.EmissionCost;
            expense.C_Ev = result.Cev;
            expense.Dem_Des_Ldt = result.DemDes;
            expense.UnitHire = VoyageSheet.Hire.Rate;
            expense.CharterBase = result.Tce;
            expense.Revenue = result.Revenue;
            expense.TotalDays = result.TotalDays;
            expense.Profit = result.Profit;
            OnPropertyChanged(nameof(VoyageExpenseItems));
        }
    
        public bool IsEdit { get; set; }

        public bool IsReadOnly { get; set; }

        /// <summary>
        /// The index of the port selected in the port table.
        /// </summary>
        public int SelectedPortIndex { get; set; }

        /// <summary>
        /// The index of the cargo selected in the cargo table.
        /// </summary>
        public int CargoIndex { get; set; }

        /// <summary>
        /// The sync id of the port being edited in the port table; null when none is.
        /// </summary>
        public string EditedPortSyncId
        {
            get => editedPortSyncId;
            private set
            {
                editedPortSyncId = value;
                OnPropertyChanged(nameof(EditedPortSyncId));
            }
        }

        public void SetEditedPortSyncId(string syncId)
        {
            EditedPortSyncId = syncId;
        }

        /// <summary>
        /// The routing point being edited; null when none is.
        /// </summary>
        public object EditedRoutingPoint
        {
            get => editedRoutingPoint;
            private set
            {
                editedRoutingPoint = value;
                OnPropertyChanged(nameof(EditedRoutingPoint));
            }
        }

        public void SetEditedRoutingPoint(object routingPoint)
        {
            EditedRoutingPoint = routingPoint;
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
        /// The port grid's link: the port under the focused port linked under it; and its unlink: the
        /// focused port's links taken off. The sheet is worked out again, as after a cell edit.
        /// </summary>
        public void LinkPorts(VoyagePortItem top, VoyagePortItem sub)
        {
            if (VoyageSheet.PortSection.Ports.LinkPorts(top, sub))
                RecalcLoadDurationUnitTime();
        }

        public void UnlinkPort(VoyagePortItem port)
        {
            if (VoyageSheet.PortSection.Ports.UnlinkPort(port))
                RecalcLoadDurationUnitTime();
        }

        /// <summary>
        /// Gives the cargo at the index the account name chosen in its account cell; the account
        /// of the name has no id until one is given to the name (<see cref="UpdateDuplicatedAccountsId" />).
        /// </summary>
        public void HandleChangedAccount(int cargoIndex, string oldValue, string newValue)
        {
            var cargos = VoyageSheet.CargoSection.Cargos;
            if (cargoIndex < 0 || cargoIndex >= cargos.Count)
                return;
            cargos[cargoIndex].Account = newValue;
            cargos[cargoIndex].AccountInfo = new Jaldevo.Tramper.Types.Account.AccountInfo { Name = newValue };
            OnPropertyChanged(nameof(VoyageSheet));
        }

        public bool FindDuplicatedAccountsNames(string accountName)
        {
            return VoyageSheet.CargoSection.Cargos.Any(c => c.Account == accountName);
        }

        /// <summary>
        /// Gives the account id to every cargo whose account bears the name.
        /// </summary>
        public void UpdateDuplicatedAccountsId(string code, string newCode, int? accountId)
        {
            foreach (var cargo in VoyageSheet.CargoSection.Cargos.Where(c => c.Account == code))
            {
                cargo.Account = newCode;
                cargo.AccountInfo.ChangeId(accountId);
                cargo.AccountInfo.ChangeName(newCode);
            }
        }

        /// <summary>
        /// Gives the cargo at the index the cargo taken in its cargo cell (<see cref="VoyageCargoItem.TakeCargo" />).
        /// </summary>
        public void HandleChangedCargo(int cargoIndex, string cargoName, int? cargoId) =>
            VoyageSheet.CargoSection.Cargos.ElementAtOrDefault(cargoIndex)?.TakeCargo(cargoName, cargoId);

        public bool FindDuplicatedCargoNames(string cargoName)
        {
            return VoyageSheet.CargoSection.Cargos.Any(c => c.Cargo == cargoName);
        }

        /// <summary>
        /// Gives the cargo id to every cargo of the name.
        /// </summary>
        public void UpdateDuplicatedCargoesId(string code, int? cargoId, string newCode)
        {
            foreach (var cargo in VoyageSheet.CargoSection.Cargos.Where(c => c.Cargo == code))
            {
                cargo.Cargo = newCode;
                cargo.CargoName = newCode;
                cargo.CargoId = cargoId?.ToString();
            }
        }

        public void RecalcLoadDurationUnitTime()
        {
            OnPropertyChanged(nameof(VoyageSheet));
        }

        /// <summary>
        /// The cargo grid's Append (an index past the rows) and Insert (the focused row's index):
        /// a new cargo row, and the result worked out again, as after a cell edit.
        /// </summary>
        public void InsertCargo(int index)
        {
            InsertRow(Cargoes, index, new VoyageCargoItem());
            RecalcLoadDurationUnitTime();
        }

        /// <summary>
        /// The cargo grid's Remove: the cargo row at the index (the focused row) taken out.
        /// </summary>
        public void RemoveCargo(int index)
        {
            if (RemoveRow(Cargoes, index))
                RecalcLoadDurationUnitTime();
        }

        /// <summary>
        /// The port grid's Append (an index past the rows) and Insert (the focused row's index).
        /// </summary>
        public void InsertPort(int index)
        {
            InsertRow(VoyageSheet.PortSection.Ports, index, new VoyagePortItem());
            RecalcLoadDurationUnitTime();
        }

        /// <summary>
        /// The port grid's Remove: the port row at the index (the focused row) taken out.
        /// </summary>
        public void RemovePort(int index)
        {
            if (RemoveRow(VoyageSheet.PortSection.Ports, index))
                RecalcLoadDurationUnitTime();
        }

        /// <summary>
        /// The cargo grid's Clear: every cargo row taken out.
        /// </summary>
        public void ClearCargoes()
        {
            Cargoes.Clear();
            RecalcLoadDurationUnitTime();
        }

        /// <summary>
        /// The port grid's Clear: every port row taken out.
        /// </summary>
        public void ClearPorts()
        {
            VoyageSheet.PortSection.Ports.Clear();
            RecalcLoadDurationUnitTime();
        }

        /// <summary>
        /// The cargo grid's Up, Down and drag: the row at <paramref name="from" /> moved to <paramref name="to" />.
        /// </summary>
        public void MoveCargo(int from, int to)
        {
            if (MoveRow(Cargoes, from, to))
                RecalcLoadDurationUnitTime();
        }

        /// <summary>
        /// The port grid's Up, Down and drag: the row at <paramref name="from" /> moved to <paramref name="to" />.
        /// </summary>
        public void MovePort(int from, int to)
        {
            if (MoveRow(VoyageSheet.PortSection.Ports, from, to))
                RecalcLoadDurationUnitTime();
        }

        private string name;

        public string Name { get => name; set { name = value; OnPropertyChanged(nameof(Name)); } }

        public SheetType Type => SheetType.Voyage;

        public SheetType SheetType => Type;

        public VoyageSheet Sheet => VoyageSheet;

        ISheet ISheetVM.Sheet => VoyageSheet;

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
        /// The vessel the voyage is estimated for: the sheet's vessel section once a vessel is taken
        /// into it (picked, or loaded with the sheet); null until then.
        /// </summary>
        public VesselData VesselData => VoyageSheet.VesselSection.Id == 0 && string.IsNullOrEmpty(VoyageSheet.VesselSection.Name) ? null : VoyageSheet.VesselSection;
        public int? SheetId { get; set; }

        public VesselData Vessel => VesselData;
        public ISheetVM SheetContext => this;

        public VesselData SelectedVessel => VesselData;

        /// <summary>
        /// The id of the vessel in the vessel master; null for a vessel that is not registered.
        /// </summary>
        public int? VesselMasterId => VesselData?.Id;

        public int? VoyageId { get; set; }

        /// <summary>
        /// True while the cargo table and the port table agree.
        /// </summary>
        public bool IsCargoSynched { get; set; } = true;
        public SheetValidator Validator => new SheetValidator { Sheet = Sheet };

        public VoyageSheet Voyage => VoyageSheet;

        public VoyageSheet VoyageData => VoyageSheet;
        /// <summary>
        /// The voyage the sheet edits.
        /// </summary>
        public VoyageSheet EditedVoyage => VoyageSheet;

        public System.Collections.ObjectModel.ObservableCollection<VoyageCargoItem> Cargoes => VoyageSheet.CargoSection.Cargos;

        /// <summary>
        /// The cargo rows the cargo section shows.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<VoyageCargoItem> VoyageCargoItems => Cargoes;

        /// <summary>
        /// The bunker expense rows the result section shows: the sheet's, one a bunker type.
        /// </summary>
        public System.Collections.Generic.List<Jaldevo.Tramper.Types.Bunker.BunkerExpense> BunkerExpenses => VoyageSheet.Items;

        /// <summary>
        /// Takes the ports of the edited port section into the sheet; a window that edited the
        /// sheet's own section (the laytime window) hands that back, and the sheet is told all the same.
        /// </summary>
        public void SetSelectedValuesVoyagePortSection(VoyagePortSection portSection)
        {
            if (portSection == null)
                return;
            var ports = portSection.Ports.ToList();
            VoyageSheet.PortSection.Ports.Clear();
            foreach (var port in ports)
                VoyageSheet.PortSection.Ports.Add(port);
            VoyageSheet.PortSection.PortSectionType = portSection.PortSectionType;
            OnPropertyChanged(nameof(VoyageSheet));
        }

        /// <summary>
        /// Takes the cargoes of the edited cargo section, and the ports of the port section when one is given, into the sheet.
        /// </summary>
        public void SetSelectedValuesVoyageCargoCommission(VoyageCargoSection cargoSection, VoyagePortSection portSection = null)
        {
            if (cargoSection != null && !ReferenceEquals(cargoSection, VoyageSheet.CargoSection))
            {
                var cargos = cargoSection.Cargos.ToList();
                VoyageSheet.CargoSection.Cargos.Clear();
                foreach (var cargo in cargos)
                    VoyageSheet.CargoSection.Cargos.Add(cargo);
            }
            SetSelectedValuesVoyagePortSection(portSection);
            OnPropertyChanged(nameof(VoyageSheet));
        }

        /// <summary>
        /// Whether the user is asked before the cargo's ports are synchronised with the port rotation.
        /// </summary>
        public bool EnableSyncAskMessage { get; set; } = true;

        public void SetSelectedValuesVoyageOthers(OtherData otherData)
        {
            VoyageSheet.Others = otherData;
            OnPropertyChanged(nameof(VoyageSheet));
        }

        public ISheet Document => ((ISheetVM)this).Sheet;

        public event System.EventHandler SheetUpdated;

        /// <summary>
        /// Tells the listeners of <see cref="SheetUpdated" /> that the sheet's data has changed.
        /// </summary>
        public void RaiseSheetUpdated() => SheetUpdated?.Invoke(this, System.EventArgs.Empty);

        /// <summary>
        /// The vessel's speed, laden or in ballast, at the speed type of the port in the row given.
        /// </summary>
        public double? GetConstantSpeed(int index)
        {
            var ports = VoyageSheet.PortSection.Ports;
            if (index < 0 || index >= ports.Count)
                return null;
            var port = ports[index];
            var speed = VoyageSheet.VesselSection.VesselSpeeds.GetSpeedData(port.SpeedType ?? VoyageSheet.VesselSection.SpeedType);
            return port.Laden ? speed.LadenSpeed : speed.BallastSpeed;
        }

        public VoyagePortSection GetPortOperations() => VoyageSheet.PortOperations;
        /// <summary>
        /// The arrival date a port had before its last edit.
        /// </summary>
        public System.DateTime? PreviousArrivalDate { get; private set; }

        public void OnArrivalDateChanged(System.DateTime? oldDate) => PreviousArrivalDate = oldDate;

        /// <summary>
        /// The departure date a port had before its last edit.
        /// </summary>
        public System.DateTime? PreviousDepartureDate { get; private set; }

        public void OnDepartureDateChanged(System.DateTime? oldDate) => PreviousDepartureDate = oldDate;
        /// <summary>
        /// A load port row whose port is not the cargo's loading port takes it, when <paramref name="askMatch" /> lets it.
        /// </summary>
        public void SyncLoadingPortFromCargo(System.Func<VoyagePortItem, bool> askMatch) =>
            SyncPortFromCargo(cargo => cargo.LoadingPort, PortRotationType.Load, askMatch);

        /// <summary>
        /// A discharge port row whose port is not the cargo's discharging port takes it, when <paramref name="askMatch" /> lets it.
        /// </summary>
        public void SyncDischargingPortFromCargo(System.Func<VoyagePortItem, bool> askMatch) =>
            SyncPortFromCargo(cargo => cargo.DischargingPort, PortRotationType.Discharge, askMatch);

        private void SyncPortFromCargo(System.Func<VoyageCargoItem, Jaldevo.Types.IPort> cargoPort, PortRotationType rotationType, System.Func<VoyagePortItem, bool> askMatch)
        {
            var ports = VoyageSheet.PortSection.Ports;
            foreach (var cargo in VoyageSheet.CargoSection.Cargos)
            {
                if (!(cargoPort(cargo) is Jaldevo.Types.Port port))
                    continue;
                var match = ports.FirstOrDefault(item => item.RotationType == rotationType && item.Port?.PortId != port.PortId);
                if (match != null && askMatch(match))
                    match.Port = port;
            }
            OnPropertyChanged(nameof(VoyageSheet));
        }

        /// <summary>
        /// The sheet's price of the bunker type takes the unit price entered in its expense row,
        /// and the result is worked out again.
        /// </summary>
        public void UpdateBunkerExpenseUnitPrice(Jaldevo.Types.BunkerType bunkerType)
        {
            var row = VoyageSheet.Items.FirstOrDefault(item => item.BunkerType == bunkerType);
            if (row != null)
            {
                var prices = VoyageSheet.BunkerExpense.BunkerPrices.Items;
                var price = prices.Find(item => item.BunkerType == bunkerType);
                if (price == null)
                    prices.Add(price = new Jaldevo.Tramper.Types.Bunker.BunkerPriceItem { BunkerType = bunkerType });
                price.UnitPrice.Value = row.UnitPrice?.Value;
                VoyageSheet.BunkerExpense.IsUnitPriceModified = true;
            }
            Calculate();
            OnPropertyChanged(nameof(VoyageSheet));
        }

        /// <summary>
        /// The sheet's bunkers take the most recent unit prices of the stored workbooks.
        /// </summary>
        public void UpdateRecentBunkerPrice()
        {
            var types = VoyageSheet.Items.Select(row => row.BunkerType).Concat(VoyageSheet.UsedBunkerTypes).Distinct().ToList();
            WorkbookVM.SetBunkerPrices(VoyageSheet.BunkerExpense.BunkerPrices, VoyageSheet.Items, WorkbookVM.GetRecentBunkerPrices(types));
            VoyageSheet.BunkerExpense.IsUnitPriceModified = false;
            Calculate();
            OnPropertyChanged(nameof(VoyageSheet));
        }

        /// <summary>
        /// The sheet's daily hire takes the hire entered in the result's hire cell, or the latest
        /// hire rate of the last saved hire statement of the sheet's contract where there is one,
        /// and the result is worked out again.
        /// </summary>
        public void UpdateHireFromSoa()
        {
            VoyageSheet.Hire.Rate = VoyageExpenseVM.UnitHire;
            var contractId = VoyageSheet.Contract?.ContractId ?? Contract?.ContractId;
            var soa = contractId == null ? null : Jaldevo.Tramper.ViewModel.Balancing.BalancingRecords.HireSoas
                .List(where: item => item.ContractId == contractId, orderBy: record => record.Saved, descending: true).FirstOrDefault()?.Value;
            var rate = soa?.Hire.Items.Where(item => item.Rate != null).OrderByDescending(item => item.StartTime).FirstOrDefault()?.Rate;
            if (rate != null)
                VoyageSheet.Hire.Rate = rate;
            Calculate();
            OnPropertyChanged(nameof(VoyageSheet));
        }

        /// <summary>
        /// Whether the cargo the sheet's cargo buttons act on is worked in an operation.
        /// </summary>
        public bool IsActiveCargoOpe() => VoyageSheet.ActiveCargo?.IsActiveCargoOpe ?? false;

        /// <summary>
        /// Takes the chosen vessel, with its speeds, consumptions and fuel, into the sheet's vessel
        /// section; none changes nothing.
        /// </summary>
        public void UpdateVessel(VesselData vessel)
        {
            if (vessel == null)
                return;
            VoyageSheet.VesselSection.SetVessel(vessel);
            OnPropertyChanged(nameof(VoyageSheet));
        }

        /// <summary>
        /// Takes a vessel saved in the vessel dialog into the sheet's vessel section: a new one
        /// and a changed one alike.
        /// </summary>
        public void NewSectionVessel(VesselData vessel) => UpdateVessel(vessel);

        public void SetSectionVessel(VesselData vessel) => UpdateVessel(vessel);

        /// <summary>
        /// Takes the ILOHC and the account it is paid to.
        /// </summary>
        public void SetBonus(Jaldevo.Tramper.Types.Account.AccountInfo account, double? amount)
        {
            VoyageSheet.IlohcAccount = account;
            VoyageSheet.Ilohc = amount;
            OnPropertyChanged(nameof(VoyageSheet));
        }

        public void SetCev(Cev cev)
        {
            VoyageSheet.Cev = cev;
            OnPropertyChanged(nameof(VoyageSheet));
        }

        public void SetBallastBonus(Jaldevo.Tramper.Types.BallastBonus ballastBonus)
        {
            VoyageSheet.BallastBonus = ballastBonus;
            OnPropertyChanged(nameof(VoyageSheet));
        }

        public void SetEmissions(Emission emission)
        {
            VoyageSheet.Emission = emission;
            OnPropertyChanged(nameof(VoyageSheet));
        }

        public void ApplyLoadableQuantity(LoadableQuantity loadableQuantity)
        {
            VoyageSheet.LoadableQuantity = loadableQuantity;
            OnPropertyChanged(nameof(VoyageSheet));
        }

        /// <summary>
        /// Takes the sheet edited in the analyzer (a copy of the sheet); none changes nothing. The
        /// views read every member again, as each reads the new sheet's parts.
        /// </summary>
        public void ApplyVoyageSheetValue(VoyageSheet sheet)
        {
            if (sheet == null)
                return;
            VoyageSheet = sheet;
            OnPropertyChanged(nameof(VoyageSheet));
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Takes the vessel, ports and bunker setting edited in the bunker simulator.
        /// </summary>
        public void ApplyBunkerSimulatorData(VesselSection vesselSection, VoyagePortSection portSection, BunkerSetting bunkerSetting)
        {
            VoyageSheet.VesselSection = vesselSection;
            VoyageSheet.BunkerSetting = bunkerSetting;
            SetSelectedValuesVoyagePortSection(portSection);
            OnPropertyChanged(nameof(VoyageSheet));
        }

        /// <summary>
        /// The speed option chosen for the port at the index; an index outside the ports changes nothing.
        /// </summary>
        public void ApplySpeedConsumptionDTO(int portIndex, Jaldevo.Types.SpeedType? speedType)
        {
            var ports = VoyageSheet.PortSection.PortList;
            if (portIndex < 0 || portIndex >= ports.Count)
                return;
            ports[portIndex].SpeedType = speedType;
            OnPropertyChanged(nameof(VoyageSheet));
        }

        /// <summary>
        /// The consumption option chosen for the port at the index; an option of another kind, or
        /// an index outside the ports, changes nothing.
        /// </summary>
        public void ApplyPortSpeedConsumptionDTO(int portIndex, object portConsumption)
        {
            var ports = VoyageSheet.PortSection.PortList;
            if (portIndex < 0 || portIndex >= ports.Count || !(portConsumption is Jaldevo.Types.PortConsumptionOption option))
                return;
            ports[portIndex].PortConsumptionOption = option;
            OnPropertyChanged(nameof(VoyageSheet));
        }

        /// <summary>
        /// Takes the hire (its periods and its daily rate) and the ports edited in the hire window.
        /// </summary>
        public void SetSelectedValuesHireCommission(HireData hireData, VoyagePortSection portSection, Jaldevo.Tramper.Types.Hire hire = null)
        {
            VoyageSheet.SetHireData(hireData);
            SheetResult.SetHire(VoyageSheet, hire);
            SetSelectedValuesVoyagePortSection(portSection);
            OnPropertyChanged(nameof(VoyageSheet));
        }

        /// <summary>
        /// The workbook the sheet belongs to.
        /// </summary>
        public IEditableWorkbookVM Workbook { get; set; }

        public bool IsEditable => !IsReadOnly;

        /// <summary>
        /// A voyage whose ports and cargoes are out of step is not clean.
        /// </summary>
        public bool IsDirtyVoyage() => !IsCargoSynched;

        /// <summary>
        /// Takes the routing point picked for the port: it becomes the point edited, at that port.
        /// </summary>
        public void SetRoutingPoint(VoyagePortItem portItem, object routingPoint)
        {
            if (routingPoint == null)
                return;
            var index = VoyageSheet.PortSection.PortList.IndexOf(portItem);
            if (index >= 0)
                SelectedPortIndex = index;
            SetEditedRoutingPoint(routingPoint);
        }

        public string FullName => Name;

        /// <summary>
        /// The port selected in the port table; null when the selection is outside the ports.
        /// </summary>
        public VoyagePortItem GetPort() => VoyageSheet.PortSection.PortList.ElementAtOrDefault(SelectedPortIndex);

        public VoyageLaytime Laytime => new VoyageLaytime(VoyageSheet);

        /// <summary>
        /// Works the sheet's result out again and tells the views that the laytime (worked out
        /// from the sheet when read) is to be read again.
        /// </summary>
        public void UpdateLaytime()
        {
            Calculate();
            OnPropertyChanged(nameof(Laytime));
        }

        /// <summary>
        /// The name of the schedule template the operation is started from.
        /// </summary>
        public string ScheduletemplateName { get; set; }

        /// <summary>
        /// The weather factor the operation is started with; null when none.
        /// </summary>
        public double? Weather { get; set; }

        /// <summary>
        /// Takes the vessel into the sheet and keeps it as the chosen vessel.
        /// </summary>
        public void VesselItemChange(VesselItem vessel, ValueAccessor<VesselItem> chosenVessel)
        {
            if (vessel == null)
                return;
            UpdateVessel(new VesselData { Id = vessel.Id, VesselId = vessel.Id, Name = vessel.Name, Dwt = vessel.Dwt, Grt = vessel.Grt });
            chosenVessel.Value = vessel;
        }
    }
}
