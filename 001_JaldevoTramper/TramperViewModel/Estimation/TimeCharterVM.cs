using System.ComponentModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using System;
using Jaldevo.App.Data;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of a time charter sheet of an estimation workbook.
    /// </summary>
    public class TimeCharterVM : SheetVMCommon, INotifyPropertyChanged, ISheetVM
    {
        private string focusedPortSyncId;
        private object focusedPort;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public TimeCharterSheet Estimation { get; set; } = new TimeCharterSheet();

        /// <summary>
        /// The row of the result section's result grids: the sheet's worked-out totals.
        /// </summary>
        public TimeCharterSummary[] SummaryItems => new[] { Estimation.Summary };

        public TimeCharterSheet Sheet => Estimation;

        public TimeCharterSheet TimeCharterSheet => Estimation;

        /// <summary>
        /// The port rows the port section shows.
        /// </summary>
        public TimeCharterPortCollection PortItems => Estimation.PortSection.Ports;

        /// <summary>
        /// The bunker rows the result section shows and edits: the sheet's, one a bunker type.
        /// </summary>
        public System.Collections.Generic.List<Jaldevo.Tramper.Types.Bunker.BunkerExpense> BunkerExpenses => Estimation.Items;

        /// <summary>
        /// The result sections the result control shows, as the operation sheet's: the hire and
        /// operation figures of the head and sub charter parties (rows 0 and 1, read from the sheet
        /// each time the grids draw them) and the other incomes and expenses.
        /// </summary>
        public System.Collections.Generic.List<Operation.TimeCharterResultRow> HireSection => new System.Collections.Generic.List<Operation.TimeCharterResultRow>
        {
            new Operation.TimeCharterResultRow(Estimation, CharterPartyType.Head),
            new Operation.TimeCharterResultRow(Estimation, CharterPartyType.Sub),
        };

        public System.Collections.Generic.List<Operation.TimeCharterResultRow> OperationSection => HireSection;

        public System.Collections.Generic.List<Operation.TimeCharterOthersRow> OthersSection => new System.Collections.Generic.List<Operation.TimeCharterOthersRow> { new Operation.TimeCharterOthersRow(Estimation.OtherData) };

        /// <summary>
        /// The result grids take their rows again over the sheet or other data that replaced the ones they were read from.
        /// </summary>
        private void OnSectionsReplaced()
        {
            OnPropertyChanged(nameof(HireSection));
            OnPropertyChanged(nameof(OperationSection));
            OnPropertyChanged(nameof(OthersSection));
        }

        /// <summary>
        /// True when the sheet has no time charter to edit.
        /// </summary>
        public bool NoTimeCharter { get; set; }

        /// <summary>
        /// The index of the routing point selected in the port table.
        /// </summary>
        public int SelectedRoutePointIndex { get; set; }

        public SheetBunkerVM Bunker { get; } = new SheetBunkerVM();

        public bool IsEditable => !IsReadOnly;

        /// <summary>
        /// The sync id of the port focused in the charter party tables.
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
        /// The port being edited in the charter party tables; null when none is.
        /// </summary>
        public object FocusedPort
        {
            get => focusedPort;
            set
            {
                focusedPort = value;
                OnPropertyChanged(nameof(FocusedPort));
            }
        }

        /// <summary>
        /// The port grid's link: the port under the focused port linked under it; and its unlink: the
        /// focused port's links taken off. The sheet is worked out again, as after a cell edit.
        /// </summary>
        public void LinkPorts(TimeCharterPortItem top, TimeCharterPortItem sub)
        {
            if (Estimation.PortSection.Ports.LinkPorts(top, sub))
                OnSheetChanged();
        }

        public void UnlinkPort(TimeCharterPortItem port)
        {
            if (Estimation.PortSection.Ports.UnlinkPort(port))
                OnSheetChanged();
        }

        private string name;

        public string Name { get => name; set { name = value; OnPropertyChanged(nameof(Name)); } }

        public SheetType Type => SheetType.TimeCharter;

        public SheetType SheetType => Type;

        ISheet ISheetVM.Sheet => Estimation;

        public bool IsReadOnly { get; set; }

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
        /// The vessel the time charter is estimated for: the sheet's; null until one is chosen.
        /// </summary>
        public VesselData VesselData { get => Estimation.VesselData; set => Estimation.VesselData = value; }
        public int? SheetId { get; set; }

        public VesselData Vessel => VesselData;
        public ISheetVM SheetContext => this;

        public TimeCharterSheet TimeCharter => Estimation;

        public TimeCharterSheet ChangeData => Estimation;

        public ISheet GetSheet() => Estimation;

        /// <summary>
        /// The index of the port selected in the port table.
        /// </summary>
        public int SelectedPortIndex { get; set; }

        public int SelectedItemIndex => SelectedPortIndex;
        public SheetValidator Validator => new SheetValidator { Sheet = Sheet };

        /// <summary>
        /// True once the sheet was edited after it was loaded or saved.
        /// </summary>
        public bool HasChanged { get; set; }

        private void OnSheetChanged()
        {
            HasChanged = true;
            OnPropertyChanged(nameof(Estimation));
        }

        /// <summary>
        /// Takes the ports of the edited port section into the sheet.
        /// </summary>
        public void UpdatePortSection(TimeCharterPortSection portSection)
        {
            if (portSection == null || ReferenceEquals(portSection, Estimation.PortSection))
                return;
            var ports = portSection.Ports.ToList();
            Estimation.PortSection.Ports.Clear();
            foreach (var port in ports)
                Estimation.PortSection.Ports.Add(port);
            OnSheetChanged();
        }

        /// <summary>
        /// Takes the edited out-port rotation and its bunker simulation into the sheet.
        /// </summary>
        public void UpdateOutPort(TimeCharterOutPortSection outPortSection, TimeCharterOutBunkerSimulation outBunkerSimulation)
        {
            Estimation.OutPortSection = outPortSection;
            Estimation.OutBunkerSimulation = outBunkerSimulation;
            OnSheetChanged();
        }

        /// <summary>
        /// Takes the consumption, bunker simulation data and out-port bunker simulation edited in the bunker calculator into the sheet.
        /// </summary>
        public void UpdateBunker(TimeCharterConsumptionSection consumptionSection, Jaldevo.Tramper.Types.Bunker.BunkerSimulatorData bunkerSimulatorData, TimeCharterOutBunkerSimulation outBunkerSimulation)
        {
            Estimation.ConsumptionSection = consumptionSection;
            Estimation.BunkerSimulatorData = bunkerSimulatorData;
            Estimation.OutBunkerSimulation = outBunkerSimulation;
            if (consumptionSection != null)
            {
                Estimation.Items.Clear();
                Estimation.Items.AddRange(consumptionSection.Items);
                Estimation.BunkerExpense.BunkerPrices.Items = consumptionSection.Supplies.ToList();
            }
            OnSheetChanged();
        }

        /// <summary>
        /// The analyzer's Apply. Its window is built on this sheet (GetSheet) and its Apply steps the
        /// chosen row's figure into it, so the copy handed back holds nothing the sheet lacks; the
        /// sheet, still the one its sections show and edit, is worked out again.
        /// </summary>
        public void UpdateSheet(TimeCharterSheet sheet)
        {
            if (sheet == null)
                return;
            OnSheetChanged();
        }

        public void UpdateOtherData(OtherData otherData)
        {
            Estimation.OtherData = otherData;
            OnSectionsReplaced();
            OnSheetChanged();
        }

        /// <summary>
        /// Splits the charter party's duration into periods, or joins them again
        /// (<see cref="TimeCharterCp.SplitDuration" />); the hire of the periods is then the charter party's.
        /// </summary>
        public void ChangeMultiCpDurationOption(CharterPartyType cpType, bool useMultiCpDuration)
        {
            Estimation.GetCp(cpType).SplitDuration(useMultiCpDuration);
            OnSheetChanged();
        }

        public void MakeMultiFixType(CharterPartyType cpType, TimeCharterCpFixType fixType)
        {
            Estimation.GetCp(cpType).MultiDuration.FixType = fixType;
            OnSheetChanged();
        }

        /// <summary>
        /// Adds a period after the one at the index.
        /// </summary>
        public void InsertMultiItem(CharterPartyType cpType, int listIndex)
        {
            var items = Estimation.GetCp(cpType).MultiItems;
            var index = listIndex < 0 ? 0 : System.Math.Min(listIndex + 1, items.Count);
            items.Insert(index, new TimeCharterCpMultiItem());
            OnSheetChanged();
        }

        /// <summary>
        /// Removes the period at the index; an index outside the periods removes none.
        /// </summary>
        public void RemoveMultiItem(CharterPartyType cpType, int listIndex)
        {
            var items = Estimation.GetCp(cpType).MultiItems;
            if (listIndex < 0 || listIndex >= items.Count)
                return;
            items.RemoveAt(listIndex);
            OnSheetChanged();
        }

        /// <summary>
        /// The delivery port of the charter party was changed in its section: it goes into the port
        /// row of the charter party's delivery sync id, a new delivery row below the delivery rows
        /// at the top when the charter party has none yet.
        /// </summary>
        public void ChangeDeliveryPort(CharterPartyType cpType)
        {
            var cp = Estimation.GetCp(cpType);
            cp.Port1SyncId = SetCpPort(cp.Port1SyncId, cp.DeliveryPort, true);
            OnSheetChanged();
        }

        /// <summary>
        /// The redelivery port of the charter party was changed in its section: it goes into the
        /// port row of the charter party's redelivery sync id, a new redelivery row above the
        /// redelivery rows at the bottom when the charter party has none yet.
        /// </summary>
        public void ChangeRedeliveryPort(CharterPartyType cpType)
        {
            var cp = Estimation.GetCp(cpType);
            cp.Port2SyncId = SetCpPort(cp.Port2SyncId, cp.RedeliveryPort, false);
            OnSheetChanged();
        }

        /// <summary>
        /// Puts the port into the port row of the sync id, or into a new delivery or redelivery
        /// row; gives the row's sync id.
        /// </summary>
        private string SetCpPort(string syncId, IPort port, bool isDelivery)
        {
            var ports = Estimation.PortSection.Ports;
            var row = syncId == null ? null : ports.FindBySyncId(syncId);
            if (row == null)
            {
                row = new TimeCharterPortItem { IsDeliveryPort = isDelivery, IsRedeliveryPort = !isDelivery, SyncId = Guid.NewGuid().ToString("N") };
                ports.Insert(isDelivery ? ports.TakeWhile(item => item.IsDeliveryPort).Count()
                    : ports.Count - ports.Reverse().TakeWhile(item => item.IsRedeliveryPort).Count(), row);
            }
            row.Port = port as Port;
            return row.SyncId;
        }

        /// <summary>
        /// The port grid's own port change: the row takes the port (none clears it), and the result
        /// is worked out again, as after a cell edit.
        /// </summary>
        public void ChangePort(TimeCharterPortItem portItem, Port port)
        {
            if (portItem == null)
                return;
            portItem.Port = port;
            OnSheetChanged();
        }

        /// <summary>
        /// The port grid's Insert: a new port row before the row at the index (the focused row),
        /// and the result worked out again, as after a cell edit.
        /// </summary>
        public void InsertPort(int index)
        {
            InsertRow(Estimation.PortSection.Ports, index, new TimeCharterPortItem());
            OnSheetChanged();
        }

        /// <summary>
        /// The port grid's Remove: the port row at the index (the focused row) taken out.
        /// </summary>
        public void RemovePort(int index)
        {
            if (RemoveRow(Estimation.PortSection.Ports, index))
                OnSheetChanged();
        }

        /// <summary>
        /// The port grid's Clear (after its question): every port row taken out.
        /// </summary>
        public void ClearPorts()
        {
            Estimation.PortSection.Ports.Clear();
            OnSheetChanged();
        }

        /// <summary>
        /// The port grid's Up, Down and drag: the port row at <paramref name="from" /> moved to
        /// <paramref name="to" /> (list indexes).
        /// </summary>
        public void MovePort(int from, int to)
        {
            if (MoveRow(Estimation.PortSection.Ports, from, to))
                OnSheetChanged();
        }

        /// <summary>
        /// Takes the sections edited in the bunker simulator into the sheet.
        /// </summary>
        public void UpdateBunkerSimulation(Jaldevo.Tramper.Types.VesselSection vesselSection, TimeCharterPortSection portSection, TimeCharterOutPortSection outPortSection, Jaldevo.Tramper.Types.Bunker.BunkerSimulatorData bunkerSimulatorData, TimeCharterOutBunkerSimulation outBunkerSimulation, TimeCharterConsumptionSection consumptionSection)
        {
            Estimation.VesselSection = vesselSection;
            UpdatePortSection(portSection);
            UpdateOutPort(outPortSection, outBunkerSimulation);
            UpdateBunker(consumptionSection, bunkerSimulatorData, outBunkerSimulation);
        }
        private object selectedItemData;

        public ISheet Document => ((ISheetVM)this).Sheet;

        public event System.EventHandler SheetUpdated;

        /// <summary>
        /// The item picked in the port editor; null when none is.
        /// </summary>
        public object SelectedItemData
        {
            get => selectedItemData;
            set
            {
                if (selectedItemData == value)
                    return;
                selectedItemData = value;
                OnPropertyChanged(nameof(SelectedItemData));
            }
        }

        /// <summary>
        /// Sets the arrival of the selected port.
        /// </summary>
        public Result SetArrival(DateTime? value)
        {
            var port = Estimation.Ports.ElementAtOrDefault(SelectedItemIndex);
            if (port != null && port.Arrival != value)
            {
                port.Arrival = value;
                OnSheetChanged();
            }
            return Result.Valid;
        }

        /// <summary>
        /// Sets the departure of the selected port.
        /// </summary>
        public Result SetDeparture(DateTime? value)
        {
            var port = Estimation.Ports.ElementAtOrDefault(SelectedItemIndex);
            if (port != null && port.Departure != value)
            {
                port.Departure = value;
                OnSheetChanged();
            }
            return Result.Valid;
        }

        /// <summary>
        /// True while a port row is dragged over the grid.
        /// </summary>
        public bool IsOverDragArea { get; set; }

        /// <summary>
        /// The bunker part of the sheet: its bunker types and expense.
        /// </summary>
        public TimeCharterSheet BunkerSection => Estimation;

        /// <summary>
        /// The recent bunker prices replace the ones entered by hand.
        /// </summary>
        public void ApplyRecentBunkerPrices()
        {
            var types = Estimation.Items.Select(row => row.BunkerType).Concat(Estimation.UsedBunkerTypes).Distinct().ToList();
            WorkbookVM.SetBunkerPrices(Estimation.BunkerExpense.BunkerPrices, Estimation.Items, WorkbookVM.GetRecentBunkerPrices(types));
            Estimation.BunkerExpense.IsUnitPriceModified = false;
            OnSheetChanged();
        }

        /// <summary>
        /// The bunker rows take again the unit prices the sheet holds, and the result is worked
        /// out with them.
        /// </summary>
        public void RestoreBunkerPrices()
        {
            foreach (var row in Estimation.Items)
            {
                var price = Estimation.BunkerExpense.BunkerPrices.Items.Find(item => item.BunkerType == row.BunkerType);
                if (price != null)
                    row.UnitPrice = new Jaldevo.Tramper.Types.Currency.CurrencyData(price.UnitPrice);
            }
            SheetResult.Calculate(Estimation);
            OnPropertyChanged(nameof(BunkerSection));
        }

        /// <summary>
        /// The sheet's price of the bunker type takes the unit price entered in its bunker row, and
        /// the result is worked out again.
        /// </summary>
        public void ChangeBunkerUnitPrice(BunkerType bunkerType)
        {
            var row = Estimation.Items.FirstOrDefault(item => item.BunkerType == bunkerType);
            var price = Estimation.BunkerExpense.BunkerPrices.Items.Find(item => item.BunkerType == bunkerType);
            if (row != null && price != null)
                price.UnitPrice.Value = row.UnitPrice?.Value;
            Estimation.BunkerExpense.IsUnitPriceModified = true;
            OnSheetChanged();
        }

        /// <summary>
        /// Gives the charter party the account chosen, with its name from the store (which the
        /// section's account cell shows); a typed name with no id keeps the name the cell took. The
        /// one it held before is kept by the editor.
        /// </summary>
        public void SetAccount(CharterPartyType cpType, int? accountId, int? backupAccountId)
        {
            var cp = Estimation.GetCp(cpType);
            if (cp == null)
                return;
            cp.AccountInfo.ChangeId(accountId);
            cp.AccountInfo.ChangeName(accountId == null ? cp.Account : ViewModel.Account.AccountListVM.ReadAccountName(accountId));
            cp.Account = cp.AccountInfo.Name;
            OnSheetChanged();
        }

        /// <summary>
        /// The charter parties holding one of the duplicated accounts take the account chosen for them.
        /// </summary>
        public void ApplyDuplicatedAccount(int[] duplicatedAccounts, int? accountId, string accountName)
        {
            if (duplicatedAccounts == null)
                return;
            foreach (var cp in new[] { Estimation.HeadCp, Estimation.SubCp })
            {
                if (cp?.AccountInfo.AccountId is int id && duplicatedAccounts.Contains(id))
                {
                    cp.AccountInfo.ChangeId(accountId);
                    cp.AccountInfo.ChangeName(accountName);
                    cp.Account = accountName;
                }
            }
            OnSheetChanged();
        }

        /// <summary>
        /// Whether a charter party of the sheet already holds an account of the name.
        /// </summary>
        public bool AccountDuplicated(string accountName) =>
            new[] { Estimation.HeadCp, Estimation.SubCp }.Any(cp => cp?.AccountInfo.Name == accountName);

        /// <summary>
        /// A value of the charter party edited in its section's grids (hire, address commission,
        /// a period): the sheet's result is worked out again, as after any other edit of the sheet.
        /// </summary>
        public void ModifyCpInfo() => OnSheetChanged();

        /// <summary>
        /// The duration entered as the charter party's total.
        /// </summary>
        public void MakeSumItem(CharterPartyType cpType, double? duration)
        {
            var cp = Estimation.GetCp(cpType);
            if (cp == null)
                return;
            cp.Duration = duration;
            cp.IsManualDuration = true;
            OnSheetChanged();
        }

        public Result ChangeCpEndDate(CharterPartyType cpType, int listIndex, DateTime? endDate)
        {
            var item = Estimation.GetCp(cpType)?.MultiItems.ElementAtOrDefault(listIndex);
            if (item != null)
            {
                item.EndDate = endDate;
                OnSheetChanged();
            }
            return Result.Valid;
        }

        public Result ChangeCpStartDate(CharterPartyType cpType, DateTime? startDate)
        {
            var cp = Estimation.GetCp(cpType);
            if (cp != null)
            {
                cp.MultiDuration.StartDate = startDate;
                OnSheetChanged();
            }
            return Result.Valid;
        }
        public void RaiseSheetUpdated() => SheetUpdated?.Invoke(this, System.EventArgs.Empty);

        /// <summary>
        /// Takes the sea margins edited on a copy of the sheet into the sheet.
        /// </summary>
        public void ApplySeaMargin(TimeCharterSheet sheet) => UpdatePortSection(sheet?.PortSection);

        /// <summary>
        /// Takes the idle margins edited on a copy of the sheet into the sheet.
        /// </summary>
        public void ApplyIdleMargin(TimeCharterSheet sheet) => UpdatePortSection(sheet?.PortSection);

        /// <summary>
        /// Takes the out-port lump sums edited on a copy of the sheet into the sheet.
        /// </summary>
        public void ApplyOutPortLumpsum(TimeCharterSheet sheet)
        {
            if (sheet == null)
                return;
            UpdateOutPort(sheet.OutPortSection, sheet.OutBunkerSimulation);
        }

        public void UpdateBallastBonus(Jaldevo.Tramper.Types.BallastBonus ballastBonus, CharterPartyType cpType)
        {
            Estimation.GetCp(cpType).BallastBonus = ballastBonus;
            OnSheetChanged();
        }

        public void UpdateCev(Cev cev, CharterPartyType cpType)
        {
            Estimation.GetCp(cpType).Cev = cev;
            OnSheetChanged();
        }

        /// <summary>
        /// Takes the ILOHC entered for the charter party.
        /// </summary>
        public void CalculateHireByIlohc(double? ilohc, CharterPartyType cpType)
        {
            Estimation.GetCp(cpType).ILOHC = ilohc;
            OnSheetChanged();
        }

        /// <summary>
        /// The speed option chosen for the port; no port changes nothing.
        /// </summary>
        public void UpdateSpeedConsumption(TimeCharterPortItem portItem, Jaldevo.Types.SpeedType? speedType)
        {
            if (portItem == null)
                return;
            portItem.SpeedConsumption = speedType;
            OnSheetChanged();
        }

        /// <summary>
        /// True when the vessel has no laden or no ballast speed.
        /// </summary>
        public bool HasNoSpeedOnLadenOrBallast()
        {
            var speeds = Estimation.VesselSection?.VesselSpeeds;
            return speeds == null || !speeds.Any(speed => speed.LadenSpeed > 0) || !speeds.Any(speed => speed.BallastSpeed > 0);
        }

        /// <summary>
        /// Sails the sheet's ports without sea margin.
        /// </summary>
        public void TurnSeaMarginOff(TimeCharterSheet sheet)
        {
            foreach (var port in sheet.Port)
            {
                port.UseMargin = false;
                port.SeaMargin = 0;
            }
        }

        /// <summary>
        /// The bunker prices the simulator starts from.
        /// </summary>
        public Jaldevo.Tramper.Types.Bunker.BunkerSimulatorData BunkerPriceSet => Estimation.BunkerSimulatorData;

        /// <summary>
        /// Takes the brokerages of the sub charter party that the brokerage window edited into the
        /// sheet's own sub charter party, the one the sub charter party section shows and edits.
        /// </summary>
        public void UpdateCp(TimeCharterCp cp)
        {
            var brokerages = cp.Brokerages.ToList();
            Estimation.SubCp.Brokerages.Clear();
            Estimation.SubCp.Brokerages.AddRange(brokerages);
            OnSheetChanged();
        }

        /// <summary>
        /// Takes the chosen vessel, with its speeds, consumptions and fuel, into the sheet's vessel
        /// section; none changes nothing. Each fuel the vessel burns at the sheet's speed type
        /// becomes a bunker type of the sheet with its bunker row (as a voyage sheet's rows come
        /// from its vessel), which is also the consumption section's row that the bunker
        /// calculator and simulator start from and hand back.
        /// </summary>
        public void UpdateVessel(VesselData vessel)
        {
            if (vessel == null)
                return;
            VesselData = vessel;
            Estimation.VesselSection.SetVessel(vessel);
            var fuels = Estimation.VesselSection.GetConsumedBunkerTypes(Estimation.VesselSection.SpeedType).ToList();
            foreach (var bunkerType in fuels.Where(type => Estimation.Items.All(row => row.BunkerType != type)))
            {
                var row = new Jaldevo.Tramper.Types.Bunker.BunkerExpense { BunkerType = bunkerType };
                Estimation.Items.Add(row);
                Estimation.ConsumptionSection?.Items.Add(row);
            }
            Estimation.UsedBunkerTypes.AddRange(fuels.Except(Estimation.UsedBunkerTypes).ToList());
            OnSheetChanged();
        }

        /// <summary>
        /// Takes the consumption option chosen for the port at the index; an option of another
        /// kind, or an index outside the ports, changes nothing.
        /// </summary>
        public void UpdatePortConsumption(int portIndex, object portConsumption)
        {
            var portItem = Estimation.GetCurrentPortItem(portIndex);
            if (portItem == null || !(portConsumption is Jaldevo.Types.PortConsumptionOption option))
                return;
            portItem.PortConsumptionOption = option;
            OnSheetChanged();
        }

        /// <summary>
        /// Takes a vessel saved in the vessel dialog into the sheet: a new one and a changed one alike.
        /// </summary>
        public void NewVessel(VesselData vessel) => UpdateVessel(vessel);

        public void SetVessel(VesselData vessel) => UpdateVessel(vessel);

        /// <summary>
        /// The workbook the sheet belongs to.
        /// </summary>
        public IEditableWorkbookVM Workbook { get; set; }

        public string FullName => Name;
        /// <summary>
        /// Takes the routing points chosen for the port; no port changes nothing.
        /// </summary>
        public void UpdateRoutingPoints(TimeCharterPortItem portItem, System.Collections.IEnumerable routingPoints)
        {
            if (portItem == null)
                return;
            portItem.RoutingPoints = routingPoints?.Cast<object>().ToList();
            OnSheetChanged();
        }

        /// <summary>
        /// Tells the views bound to the sheet, such as the analyzer's charts, to read its data again.
        /// </summary>
        public void LoadChartData()
        {
            SheetResult.Calculate(Estimation);
            OnPropertyChanged(nameof(Estimation));
        }

        /// <summary>
        /// The head charter party's duration, whose start is the time charter's commence date.
        /// </summary>
        public TimeCharterCpMultiDuration GetCommenceDate() => Estimation.HeadCp.MultiDuration;

        /// <summary>
        /// The legs of the rotation that carry the distances: one into each port after the first.
        /// </summary>
        public System.Collections.Generic.IList<TimeCharterPortItem> GetDistanceList() => Estimation.Legs;

        /// <summary>
        /// The sheet as it is saved, with its vessel.
        /// </summary>
        public TimeCharterSheet GetSaveData() => Estimation;

        /// <summary>
        /// The contract (charter party) loaded into the sheet; null when none is.
        /// </summary>
        public Jaldevo.Tramper.Types.Contract.IContract GetCpTab() => Contract;

        /// <summary>
        /// The name an operation started from the sheet goes under: the sheet's name.
        /// </summary>
        public string LogManager => Name;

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

        /// <summary>
        /// The port grid's fields that its custom total summaries (port idle, departure) stand under.
        /// </summary>
        public const string Col_PortIdleFormattedTotal = nameof(TimeCharterPortItem.PortIdle);

        public const string Col_PortDepartureDisplayTotal = nameof(TimeCharterPortItem.Departure);
    }
}
