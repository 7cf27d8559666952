using System.Linq;
using System;
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of a voyage sheet of an operation workbook.
    /// </summary>
    public class VoyageVM : OperationSheetVM, ISheetVM
    {
        public VoyageItem VoyageItem { get; set; } = new VoyageItem();

        public ObservableCollection<ToDoItem> ToDoItems { get; } = new ObservableCollection<ToDoItem>();

        public VoyageSheet Sheet => VoyageItem.Voyage;

        public VoyageItem Voyage => VoyageItem;

        public VoyageSheet VoyageSheet => Sheet;

        /// <summary>
        /// The row of the result section's second result grid: the voyage's worked-out result.
        /// </summary>
        public VoyageResult[] ResultItems => new[] { Sheet.VoyageResultSection.ResultPlus };

        /// <summary>
        /// The row of the result section's expense grids and first result grid: the voyage's
        /// figures, its rates and its hire.
        /// </summary>
        public VoyageResultRow[] VoyageExpenseItems => new[] { new VoyageResultRow(this) };

        public override SheetType Type => SheetType.Voyage;

        ISheet ISheetVM.Sheet => Sheet;

        public bool IsEstimate { get; set; }

        public bool IsPortalProvider { get; set; }

        public int CurrentPortIndex { get; set; }

        public int GetCargoCount() => Sheet.CargoSection.Cargos.Count;

        public DateTime? BunkerPriceDate { get; set; }

        /// <summary>
        /// The rates the result section's expense grid takes (its service charge, brokerage and swap
        /// commission cells), kept in the sheet's result section and counted in its expense: each
        /// edit works the sheet out again.
        /// </summary>
        public double? LoadingTotalMargin => Sheet.VoyageResultSection.ServiceChargeRate;

        public double? DischargingTotalMargin => Sheet.VoyageResultSection.BrokerageRate;

        public double? SwapTotalMargin => Sheet.VoyageResultSection.SwapCommissionRate;

        public void SetLoadingTotalMargin(double? value)
        {
            Sheet.VoyageResultSection.ServiceChargeRate = value;
            RaiseSheetUpdated();
        }

        public void SetDischargingTotalMargin(double? value)
        {
            Sheet.VoyageResultSection.BrokerageRate = value;
            RaiseSheetUpdated();
        }

        public void SetSwapTotalMargin(double? value)
        {
            Sheet.VoyageResultSection.SwapCommissionRate = value;
            RaiseSheetUpdated();
        }

        public override void LoadSheet(ISheet sheet)
        {
            VoyageItem.Voyage = (VoyageSheet)sheet;
            Status.Loaded = true;
            OldSpeedTable.Clear();
            KeepOldSpeeds();
        }

        public SheetStatus Status { get; } = new SheetStatus();

        /// <summary>
        /// The emissions applied to the voyage: the sheet's, which its result counts.
        /// </summary>
        public Emission Emission { get => Sheet.Emission; set => Sheet.Emission = value; }

        /// <summary>
        /// The kind of voyage the vessel is on, as its emissions are worked out by.
        /// </summary>
        public SheetType GetVesselVoyageType() => Type;

        /// <summary>
        /// The sync id of the port the sheet's sections have focused, or null.
        /// </summary>
        public string FocusedPortSyncId { get; set; }

        /// <summary>
        /// The index of the port row the sheet's port buttons act on.
        /// </summary>
        public int GetSelectedPortSectionIndex() => CurrentPortIndex;

        /// <summary>
        /// The sheet as the voyage controls read its flags.
        /// </summary>
        public VoyageSheet Model => Sheet;

        /// <summary>
        /// The fixture type of the voyage: its <see cref="VoyageItem" />'s, which the cargo section's quantity total binds.
        /// </summary>
        public string FixtureType { get => Voyage.FixtureType; set => Voyage.FixtureType = value; }

        /// <summary>
        /// The errors the last cargo check found.
        /// </summary>
        public SheetValidationErrors CargoCheckResult { get; } = new SheetValidationErrors();

        public Jaldevo.Types.TimeUnitType ResultTimeType { get; private set; }

        public void RefreshResultTimeType(Jaldevo.Types.TimeUnitType timeType) => ResultTimeType = timeType;

        /// <summary>
        /// The port grid's link: the port under the focused port linked under it; and its unlink: the
        /// focused port's links taken off. The sheet is worked out again, as after a cell edit.
        /// </summary>
        public void LinkPorts(VoyagePortItem top, VoyagePortItem sub)
        {
            if (Sheet.PortSection.Ports.LinkPorts(top, sub))
                RaiseSheetUpdated();
        }

        public void UnlinkPort(VoyagePortItem port)
        {
            if (Sheet.PortSection.Ports.UnlinkPort(port))
                RaiseSheetUpdated();
        }

        /// <summary>
        /// Each bunker line's amount is its quantity at its unit price; the sheet's bunker
        /// expense counts as its own (edited) from then on.
        /// </summary>
        public void RefreshBunkerExpense()
        {
            foreach (var item in Sheet.Items)
                item.CalculatedAmountWithoutAdditionalCost = item.Quantity * item.GetUnitPrice();
            Sheet.BunkerExpense.HasSheetExpense = true;
            RaiseSheetUpdated();
        }

        /// <summary>
        /// Works the ballast bonus of each cargo out again: the gross (the lumpsum when used), less
        /// the address commission and brokerage at their rates, is the net bonus.
        /// </summary>
        public void RefreshAutoBallastBonus()
        {
            foreach (var bonus in Sheet.CargoSection.Cargos.Select(cargo => cargo.BallastBonus).Where(bonus => bonus != null))
            {
                double? gross = bonus.UseLumpsum ? bonus.Lumpsum : bonus.Gross;
                bonus.Gross = gross;
                bonus.AddCommission = gross * (bonus.AddressCommissionRate ?? 0) / 100;
                bonus.NetBB = gross - bonus.AddCommission - gross * (bonus.BrokerageRate ?? 0) / 100;
            }
            RaiseSheetUpdated();
        }

        /// <summary>
        /// The consumption was switched to or from a lump sum (the editor set the flag): the
        /// consumption counts as edited.
        /// </summary>
        public void RefreshIsLumpsumConsumption()
        {
            Sheet.BunkerExpense.IsConsumptionModified = true;
            RaiseSheetUpdated();
        }

        /// <summary>
        /// A cell of the result grid (the hire, the rates) was edited: the sheet is worked out again,
        /// its hire paid over the voyage's days (less those off hire); it keeps no other commission days.
        /// </summary>
        public void RefreshDaysApplicableForCommission() => RaiseSheetUpdated();

        /// <summary>
        /// An edit window closed with OK (laytime, dem/des, commissions, brokerage, port charge, CEV,
        /// ballast bonus, ILOHC, margins, others, hire, emission, off-hire): the cargo and port sections
        /// it hands back, if any, become the sheet's; unless the sheet is read-only, the workbook works
        /// the sheet out and has changes to save; the grids show the sections taken (a margin window's
        /// are those of a copy of the sheet, so the port grid would else keep the old port rows).
        /// </summary>
        public void ApplyEdit(VoyageCargoSection cargoSection = null, VoyagePortSection portSection = null)
        {
            if (cargoSection != null)
                Sheet.CargoSection = cargoSection;
            if (portSection != null)
                Sheet.PortSection = portSection;
            if (!IsReadOnly)
                RaiseSheetUpdated();
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Checks the cargo rows again: a row without quantity or freight keeps its error.
        /// </summary>
        public void RefreshValidationError()
        {
            CargoCheckResult.Clear();
            foreach (var cargo in Sheet.CargoSection.Cargos)
            {
                if (!(cargo.Quantity > 0))
                    CargoCheckResult.SetError(cargo, nameof(cargo.Quantity), nameof(Jaldevo.Tramper.Types.SheetStatus.CARGO_QUANTITY_MISSING));
                if (cargo.Freight == null)
                    CargoCheckResult.SetError(cargo, nameof(cargo.Freight), nameof(Jaldevo.Tramper.Types.SheetStatus.FREIGHTINFO));
            }
        }

        /// <summary>
        /// An account or cargo taken in a cargo cell (its editor writes the row itself, so the grid
        /// tells no cell change) is an edit of the sheet, as a cell edit is.
        /// </summary>
        public void ApplyGridEditing() => RaiseSheetUpdated();

        /// <summary>
        /// The temporary cargo is checked by no rule here.
        /// </summary>
        public void ValidateTempCargoChanged()
        {
        }

        /// <summary>
        /// Gives the cargo in row <paramref name="index" /> the cargo taken in its cargo cell
        /// (<see cref="VoyageCargoItem.TakeCargo" />).
        /// </summary>
        public void ValidateCargoChanged(int index, string cargoName, int? cargoId) =>
            System.Linq.Enumerable.ElementAtOrDefault(Sheet.CargoSection.Cargos, index)?.TakeCargo(cargoName, cargoId);

        /// <summary>
        /// Gives the cargo in row <paramref name="index" /> the account named.
        /// </summary>
        public void ValidateAccountChanged(int index, string accountName, int? accountId)
        {
            var cargo = System.Linq.Enumerable.ElementAtOrDefault(Sheet.CargoSection.Cargos, index);
            if (cargo == null)
                return;
            cargo.Account = cargo.AccountName = accountName;
            cargo.AccountInfo.ChangeName(accountName);
            cargo.AccountInfo.ChangeId(accountId);
        }

        /// <summary>
        /// The account of the row <paramref name="index" /> is one already named: every row whose
        /// account bears its name gets the id <paramref name="id" />. (<paramref name="baseId" />,
        /// which the account cell hands on, is not set by the editor.)
        /// </summary>
        public void ApplyDuplicatedAccountsId(int? baseId, int? id, int index)
        {
            var name = AccountNameOf(System.Linq.Enumerable.ElementAtOrDefault(Sheet.CargoSection.Cargos, index));
            foreach (var cargo in Sheet.CargoSection.Cargos)
            {
                if (name != null && AccountNameOf(cargo) == name)
                    cargo.AccountInfo.ChangeId(id);
            }
        }

        /// <summary>
        /// The cargo of the row <paramref name="index" /> is one already named: every row of its
        /// cargo name gets the id <paramref name="id" />. (<paramref name="baseId" />, which the cargo
        /// cell hands on, is not set by the editor.)
        /// </summary>
        public void ApplyDuplicatedCargoesId(int? baseId, int index, int? id)
        {
            var name = System.Linq.Enumerable.ElementAtOrDefault(Sheet.CargoSection.Cargos, index)?.Cargo;
            foreach (var cargo in Sheet.CargoSection.Cargos)
            {
                if (name != null && (cargo.CargoName == name || cargo.Cargo == name))
                    cargo.CargoId = id?.ToString();
            }
        }

        /// <summary>
        /// The name of a cargo row's account: as the account cell gives it, or as the estimation it
        /// came from kept it.
        /// </summary>
        private static string AccountNameOf(VoyageCargoItem cargo) => cargo?.AccountName ?? cargo?.Account;

        /// <summary>
        /// Whether a cargo row of the sheet already names the account.
        /// </summary>
        public bool IsExistDuplicatedAccountNames(string accountName) =>
            accountName != null && System.Linq.Enumerable.Any(Sheet.CargoSection.Cargos, cargo => AccountNameOf(cargo) == accountName);

        /// <summary>
        /// Whether a cargo row of the sheet already names the cargo.
        /// </summary>
        public bool IsExistDuplicatedCargoName(string cargoName) =>
            cargoName != null && System.Linq.Enumerable.Any(Sheet.CargoSection.Cargos, cargo => cargo.CargoName == cargoName || cargo.Cargo == cargoName);

        /// <summary>
        /// The leg condition the sheet's consumption and routing buttons act on: laden (true) or ballast (false).
        /// </summary>
        public bool N2Condition { get; set; }
        public bool CanEditPort { get; set; } = true;

        public bool GetN2Condition() => N2Condition;
        public double? DefaultFreightRatio { get; set; }

        public bool N2ExceptionMessage { get; set; }
        public double? DefaultCommRatio { get; set; }

        public bool IsN2ExceptionMessage() => N2ExceptionMessage;
        public double? DefaultFrtTaxRatio { get; set; }

        public double? DefaultLinerTermRatio { get; set; }

        /// <summary>
        /// Whether the sheet is shown for editing: the port grid's cells take input only while the
        /// sheet is not read-only (as the cargo relet port grid's IsEditable).
        /// </summary>
        public bool PortalDisp => IsEditable;

        /// <summary>
        /// The speeds of the port rows as they were before the last change, by row.
        /// </summary>
        public System.Collections.Generic.List<double?> OldSpeedTable { get; } = new System.Collections.Generic.List<double?>();

        public ISheet Document => ((ISheetVM)this).Sheet;

        public event System.EventHandler SheetUpdated;

        /// <summary>
        /// Tells the listeners of <see cref="SheetUpdated" /> that the sheet's data has changed.
        /// </summary>
        public void RaiseSheetUpdated()
        {
            KeepOldSpeeds();
            SheetUpdated?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Gives <see cref="OldSpeedTable" /> a row for each port row: the speeds as the sheet was
        /// opened, and a port added since then takes its speed as it is when added.
        /// </summary>
        private void KeepOldSpeeds()
        {
            var ports = Sheet?.PortSection.Ports;
            if (ports == null)
                return;
            if (OldSpeedTable.Count > ports.Count)
                OldSpeedTable.RemoveRange(ports.Count, OldSpeedTable.Count - ports.Count);
            for (int i = OldSpeedTable.Count; i < ports.Count; i++)
                OldSpeedTable.Add(ports[i].Speed);
        }

        /// <summary>
        /// The port grid's Append (an index past the rows) and Insert (the focused row's index): a
        /// new port row, and the sheet worked out again, as after a cell edit. The old speeds, kept
        /// by row, take the same change as the rows (here and in the row methods below).
        /// </summary>
        public void InsertPort(int index)
        {
            var port = new VoyagePortItem();
            InsertRow(OldSpeedTable, InsertRow(Sheet.PortSection.Ports, index, port), port.Speed);
            RaiseSheetUpdated();
        }

        /// <summary>
        /// The port grid's Remove: the port row at the index (the focused row) taken out.
        /// </summary>
        public void RemovePort(int index)
        {
            if (!RemoveRow(Sheet.PortSection.Ports, index))
                return;
            RemoveRow(OldSpeedTable, index);
            RaiseSheetUpdated();
        }

        /// <summary>
        /// The port grid's Clear: every port row taken out.
        /// </summary>
        public void ClearPorts()
        {
            Sheet.PortSection.Ports.Clear();
            OldSpeedTable.Clear();
            RaiseSheetUpdated();
        }

        /// <summary>
        /// The port grid's Up, Down and drag: the row at <paramref name="from" /> moved to <paramref name="to" />.
        /// </summary>
        public void MovePort(int from, int to)
        {
            if (MoveRow(Sheet.PortSection.Ports, from, to, OldSpeedTable))
                RaiseSheetUpdated();
        }

        /// <summary>
        /// The cargo grid's Append (an index past the rows) and Insert (the focused row's index).
        /// </summary>
        public void InsertCargo(int index)
        {
            InsertRow(Sheet.CargoSection.Cargos, index, new VoyageCargoItem());
            RaiseSheetUpdated();
        }

        /// <summary>
        /// The cargo grid's Remove: the cargo row at the index (the focused row) taken out.
        /// </summary>
        public void RemoveCargo(int index)
        {
            if (RemoveRow(Sheet.CargoSection.Cargos, index))
                RaiseSheetUpdated();
        }

        /// <summary>
        /// The cargo grid's Clear: every cargo row taken out.
        /// </summary>
        public void ClearCargoes()
        {
            Sheet.CargoSection.Cargos.Clear();
            RaiseSheetUpdated();
        }

        /// <summary>
        /// The cargo grid's Up, Down and drag: the row at <paramref name="from" /> moved to <paramref name="to" />.
        /// </summary>
        public void MoveCargo(int from, int to)
        {
            if (MoveRow(Sheet.CargoSection.Cargos, from, to))
                RaiseSheetUpdated();
        }

        /// <summary>
        /// Whether a port call without a port stands before one that has a port.
        /// </summary>
        public bool HasPortCallGap()
        {
            var missing = false;
            foreach (var portItem in Sheet.PortCalls.Items)
            {
                if (!portItem.HasPort)
                    missing = true;
                else if (missing)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The voyage's bunker expenses, one a bunker type.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Jaldevo.Tramper.Types.Bunker.BunkerExpense> VoyageBunkerSection => Sheet.Items;

        /// <summary>
        /// The bunker expense rows the result section shows.
        /// </summary>
        public System.Collections.Generic.List<Jaldevo.Tramper.Types.Bunker.BunkerExpense> BunkerExpenses => Sheet.Items;

        /// <summary>
        /// The cargo rows the cargo section shows.
        /// </summary>
        public ObservableCollection<VoyageCargoItem> Data => Sheet.CargoSection.Cargos;

        /// <summary>
        /// The vessel of the voyage sheet.
        /// </summary>
        public VesselData VesselData => Sheet.VesselData;

        /// <summary>
        /// The bunker part of the voyage: its stock.
        /// </summary>
        public VoyageBunkerVM Bunker { get; } = new VoyageBunkerVM();

        /// <summary>
        /// Tells the bunker stock's bindings that its tooltips are to be read again.
        /// </summary>
        public void ChangeBunkerStockTooltipProperties() => Bunker.BunkerStockVM.RefreshTooltips();

        /// <summary>
        /// Whether the voyage is being edited.
        /// </summary>
        public bool IsEditMode => IsEdit;

        public void AddOffHireItem(OffHireItem offHireItem) => OffHireItems.Add(offHireItem);

        public void RemoveOffHireItem(OffHireItem offHireItem) => OffHireItems.Remove(offHireItem);

        /// <summary>
        /// Puts <paramref name="newItem" /> in the place of <paramref name="oldItem" />.
        /// </summary>
        public void UpdateOffHireItem(OffHireItem oldItem, OffHireItem newItem)
        {
            var index = OffHireItems.IndexOf(oldItem);
            if (index >= 0)
                OffHireItems[index] = newItem;
        }

        /// <summary>
        /// The operation workbook the sheet belongs to.
        /// </summary>
        public WorkbookVM WorkbookVM => Workbook as WorkbookVM;

        /// <summary>
        /// What the voyage came to when it was last calculated; null until then.
        /// </summary>
        public VoyageOperationData OperationData { get; private set; }

        public void CalculateProcess() => OperationData = new VoyageOperationData(VoyageItem);
    }
}
