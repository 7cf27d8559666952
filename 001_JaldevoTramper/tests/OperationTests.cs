using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.ViewModel.Laytime;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;
using Xunit;
using EstimationWorkbookVM = Jaldevo.Tramper.ViewModel.Estimation.WorkbookVM;
using OperationWorkbookVM = Jaldevo.Tramper.ViewModel.Operation.WorkbookVM;

namespace Jaldevo.Tramper.Tests
{
    public class OperationTests : TestStore
    {
        /// <summary>
        /// An estimation workbook with a voyage from Newcastle to Qingdao (demurrage 18,000, despatch
        /// 9,000 a day at both) carrying 50,000 t of coal at 20.00, its vessel picked (if given),
        /// given the estimate's other figures (if given), started as an operation as
        /// StartOperationWindow's OK does.
        /// </summary>
        private static int StartOperation(VesselData vessel = null, Action<ViewModel.Estimation.VoyageVM> estimate = null)
        {
            var sheet = new VoyageSheet();
            sheet.CargoSection.Cargos.Add(new VoyageCargoItem { CargoName = "Coal", Quantity = 50000, Freight = 20 });
            foreach (var code in new[] { "AUNTL", "CNTAO" })
                sheet.PortSection.Ports.Add(new VoyagePortItem { Port = PortCatalog.Find(code), DailyDemurrageAmount = 18000, DailyDespatchAmount = 9000 });
            var estimation = new EstimationWorkbookVM { WorkbookId = EstimationWorkbookVM.CreateNew(null, null, "PMX Newcastle-Qingdao", new[] { sheet }) };
            estimation.Load(WorkbookOpenType.Edit, null);
            ((ViewModel.Estimation.VoyageVM)estimation.SheetVMs.First()).UpdateVessel(vessel);
            estimate?.Invoke((ViewModel.Estimation.VoyageVM)estimation.SheetVMs.First());

            var toOperation = new ToOperationVM { WorkbookId = estimation.WorkbookId.Value, Workbook = estimation.SheetVMs.First(), Vessel = new VesselData { Name = "Harness Star" }, VoyageNumber = "HS-2406" };
            return toOperation.StartOperation(null);
        }

        [Fact]
        public void OperationStartedFromEstimationIsSavedAndReopened()
        {
            var operation = OperationWorkbookVM.Open(StartOperation(), WorkbookOpenType.Edit);
            Assert.Equal("HS-2406", operation.Workbook.VoyageNo);
            Assert.Equal(new[] { "Newcastle", "Qingdao" }, operation.SelectedOperation.Sheet.PortSection.Ports.Select(port => port.Port.Name));

            operation.SelectedOperation.Sheet.PortSection.Ports[0].Distance = 4600;
            operation.Save();

            var reopened = OperationWorkbookVM.Open(operation.WorkbookId.Value, WorkbookOpenType.Edit);
            Assert.Equal("Harness Star", reopened.VesselData.Name);
            Assert.Equal(4600, reopened.SelectedOperation.Sheet.PortSection.Ports[0].Distance);
        }

        /// <summary>
        /// A sheet renamed in its tab (MilestoneSheetTab's SelectedSheetNameChanging, taken by the
        /// workbook window): the tab's header is told, and the name is kept after the workbook is
        /// saved and opened again.
        /// </summary>
        [Fact]
        public void RenamedSheetKeepsItsNameAfterReopening()
        {
            var operation = OperationWorkbookVM.Open(StartOperation(), WorkbookOpenType.Edit);
            var sheet = operation.SelectedSheet;
            Assert.PropertyChanged((System.ComponentModel.INotifyPropertyChanged)sheet, nameof(sheet.Name), () => operation.RenameSheet(sheet, "HS-2406 Coal"));
            Assert.True(operation.IsModified);
            operation.Save();

            Assert.Equal("HS-2406 Coal", OperationWorkbookVM.Open(operation.WorkbookId.Value, WorkbookOpenType.Edit).SelectedSheet.Name);
        }

        [Fact]
        public void LaytimeOfTwoPortsIsKeptToTheSheet()
        {
            var operation = OperationWorkbookVM.Open(StartOperation(), WorkbookOpenType.Edit);
            var sheet = operation.SelectedOperation.Sheet;

            // As the laytime window opens on the first port: its mode (none yet) shows the operation page.
            var laytimes = new LaytimeListVM();
            laytimes.SetVoyageSheet(sheet);
            laytimes.SelectPort(sheet.PortSection.Ports[0].Port);

            // Newcastle: 50,000 t / 12,500 t a day = 4 days allowed; 5 days used; 1 day lost x 18,000 = 18,000 demurrage.
            Edit((LaytimeOperationVM)laytimes.CurrentLaytime, 12500, 5);
            // Qingdao, picked in the port tree: 50,000 / 10,000 = 5 days allowed; 3 used; 2 days saved x 9,000 = 18,000 despatch.
            laytimes.SelectedLaytime = laytimes.Laytimes[1];
            Edit((LaytimeOperationVM)laytimes.SelectedLaytime, 10000, 3);

            laytimes.SaveToVoyageSheet();
            operation.Save();

            var ports = OperationWorkbookVM.Open(operation.WorkbookId.Value, WorkbookOpenType.Edit).SelectedOperation.Sheet.PortSection.Ports;
            Assert.Equal(18000, ports[0].Demurrage);
            Assert.Equal(18000, ports[1].Despatch);
            Assert.Equal(0, ports[1].Demurrage);
        }

        private static void Edit(LaytimeOperationVM laytime, double loadRate, double daysUsed)
        {
            laytime.LaytimeOperation.CargoQuantity = 50000;
            laytime.LaytimeOperation.LoadRateInCp = loadRate;
            laytime.CalculateLaytimeAllowed();
            laytime.AddItem();
            var line = laytime.LaytimeOperation.LaytimeOpSof.TimeTableItems[0];
            line.FromTime = new DateTime(2024, 1, 1);
            line.ToTime = line.FromTime.Value.AddDays(daysUsed);
            laytime.CalculateTableItemCount(0);
        }

        [Fact]
        public void SofCommencedBeforeAcceptanceIsRefused()
        {
            // The laytime window on Newcastle; the accepted editor (LaytimeOperationControl.xaml.cs:572): 12:00.
            var sheet = OperationWorkbookVM.Open(StartOperation(), WorkbookOpenType.Edit).SelectedOperation.Sheet;
            var laytimes = new LaytimeListVM();
            laytimes.SetVoyageSheet(sheet);
            laytimes.SelectPort(sheet.PortSection.Ports[0].Port);
            var laytime = (LaytimeOperationVM)laytimes.CurrentLaytime;
            laytime.CalculateVesselAccepted(new DateTime(2024, 3, 1, 12, 0, 0));

            // The commenced editor (:583): 08:00, four hours before acceptance.
            var result = laytime.CalculateCommenced(new DateTime(2024, 3, 1, 8, 0, 0));

            Assert.False(result.IsSucceed);
            Assert.Null(laytime.LaytimeOperation.LaytimeOpSof.CommencedDateTimeAtPort);
        }

        /// <summary>
        /// The Port SOF window opened on Qingdao from its departure record (its port call's id,
        /// VoyageDepartureRecordWindow.xaml.cs:1104) on a copy of the sheet: it shows that port, and
        /// on saving the statement lands on Qingdao in the sheet (WorkbookWindow.VoyageTools.cs OpenPortSof).
        /// </summary>
        [Fact]
        public void PortSofSavedInItsWindowLandsOnItsOwnPort()
        {
            var operation = OperationWorkbookVM.Open(StartOperation(), WorkbookOpenType.Edit);
            var sheet = operation.SelectedOperation.Sheet;
            var sofs = new ViewModel.PortSof.PortSofListVM();
            sofs.Initialize((VoyageSheet)sheet.Clone(), (Jaldevo.Tramper.Types.OperationWorkbook)operation.Workbook.Clone(), sheet.PortSection.Ports[1].Index, true);
            Assert.Equal("Qingdao", sofs.CurrentItem.PortItem.Port.Name);

            sofs.CurrentItem.AddEvent(new Jaldevo.Tramper.Types.PortSof.PortSofEvent { name = "Arrival", StartTime = new DateTime(2024, 3, 20, 6, 0, 0) });
            sofs.Save(false);
            ViewModel.PortSof.PortSofListVM.CopySof(sofs.PortSection, sheet.PortSection);

            Assert.Empty(sheet.PortSection.Ports[0].PortSof?.Events ?? new List<Jaldevo.Tramper.Types.PortSof.PortSofEvent>());
            Assert.Equal("Arrival", sheet.PortSection.Ports[1].PortSof.Events.Single().name);
        }

        [Fact]
        public void ContractIsSavedReopenedAndListedForImport()
        {
            var voyage = StoreContracts();

            var reopened = new VoyageContractVM();
            reopened.Setup(voyage.Contract.ContractId);
            Assert.Equal("VC Coal Newcastle/Qingdao", reopened.Contract.Title);
            Assert.Equal("Qingdao", Assert.Single(reopened.Contract.DischargingPort).Port.Name);

            // The voyage window's Import lists voyage charters only, and the row's type passes its check.
            var list = new ContractListVM { SearchCondition = new Types.Search.ContractSearchOption { ContractType = ContractType.VoyageCharter } };
            list.Refresh();
            var row = Assert.Single(list.Contracts);
            Assert.Equal(voyage.Contract.ContractId, row.ContractId);
            Assert.Equal(reopened.Contract.ContractType, row.ContractType);
            Assert.Equal(("Newcastle", "Harness Star"), (row.LoadingOrDeliveryPort, row.Vessel));
            // The time charter keeps the vessel and accounts its window picked: its row shows them.
            var timeCharters = new ContractListVM { SearchCondition = new Types.Search.ContractSearchOption { ContractType = ContractType.TimeCharter } };
            timeCharters.Refresh();
            var timeCharter = Assert.Single(timeCharters.Contracts);
            Assert.Equal(("Harness Star", "Star Owners", "Coal Traders"), (timeCharter.Vessel, timeCharter.Owner, timeCharter.Charterer));
            // Reopened, it keeps the broker and the bunker row its window took.
            var reopenedTimeCharter = new TimeCharterContractVM();
            reopenedTimeCharter.Load(timeCharter.ContractId);
            var broker = Assert.Single(reopenedTimeCharter.Contract.Brokeries).Account;
            Assert.Equal((5, "Sea Brokers"), (broker.AccountId, broker.Name));
            var bunker = Assert.Single(reopenedTimeCharter.Bunkers);
            Assert.Equal((BunkerType.VLSFO, 650d, 600d, 615d, UnitType.MetricTons), (bunker.BunkerType, bunker.Bod, bunker.Bor, bunker.Price, bunker.PriceUnitType));
            // A price typed in that row alone marks it changed, so closing asks to save it
            // (BwTimeCharterContract_Closing); Save keeps it.
            bunker.Price = 620;
            Assert.True(reopenedTimeCharter.IsChanged);
            reopenedTimeCharter.SaveContract();
            reopenedTimeCharter.Load(timeCharter.ContractId);
            Assert.Equal(620, Assert.Single(reopenedTimeCharter.Bunkers).Price);
            // A new time charter's Import Contract takes its bunker rows.
            var importing = new TimeCharterContractVM();
            importing.ResultWork(TimeCharterContractVM.Work.Load, null);
            importing.ImportContract(timeCharter.ContractId);
            Assert.Equal(BunkerType.VLSFO, Assert.Single(importing.Bunkers).BunkerType);
            // Its rows' add button puts an empty row under the focused one; their delete buttons take
            // both away, and an empty row stays for the add button to sit in (BtnRowAdd_Click, BtnRowDelete_Click).
            importing.InsertNewBunker(0);
            Assert.Equal(new BunkerType?[] { BunkerType.VLSFO, null }, importing.Bunkers.Select(row => row.BunkerType));
            importing.DeleteBunker(0);
            importing.DeleteBunker(0);
            Assert.Null(Assert.Single(importing.Bunkers).BunkerType);

            var target = new VoyageContractVM();
            target.Setup(null);
            target.ImportContract(row.ContractId);
            Assert.Equal(voyage.Contract.ContractId, target.Contract.SourceContractId);
        }

        /// <summary>
        /// A voyage charter and a time charter saved new into a folder, as their windows save them;
        /// the voyage charter's loading and discharging port typed in its port grids' first editing
        /// rows (PortEdit_PortChanged, then RaisePortChanged on the grid's current row,
        /// VoyageContractWindow.xaml.cs:704-716); both take a vessel picked from the vessel list
        /// (VoyageContractWindow.xaml.cs:510, TimeCharterContractWindow.xaml.cs:682), the time
        /// charter its owner and charterer (AccountEdit_AccountChanged, .xaml.cs:1608-1616), a broker
        /// picked in its brokerage grid's account cell (BrokerageAccountEdit_AccountChanged, :1628) and
        /// its bunker grid's first editing row: the type picked (CbeBunkerType_EditValueChanging,
        /// :1078), then BOD, BOR, unit and price typed in its cells.
        /// </summary>
        private static VoyageContractVM StoreContracts()
        {
            int folderId = ServerStore.Folders(ContractRecords.Kind).Create("Contracts").Id;
            var vesselId = ServerStore.Records<VesselData>(Jaldevo.Tramper.ViewModel.Vessel.VesselListVM.VesselKind).Save(new VesselData { Name = "Harness Star" });
            var voyage = new VoyageContractVM();
            voyage.Setup(null);
            voyage.Contract.Title = "VC Coal Newcastle/Qingdao";
            voyage.ChangePort(voyage.Contract.LoadingPort[0], PortCatalog.Find("AUNTL"));
            voyage.ChangePort(voyage.Contract.DischargingPort[0], PortCatalog.Find("CNTAO"));
            voyage.SetVesselId(vesselId);
            voyage.SaveNew("Contracts", folderId);
            var timeCharter = new TimeCharterContractVM();
            timeCharter.ResultWork(TimeCharterContractVM.Work.Load, null);
            timeCharter.ChangeVessel(vesselId);
            timeCharter.ChangeOwner(3, "Star Owners");
            timeCharter.ChangeCharterer(4, "Coal Traders");
            timeCharter.ChangeBrokerage(0, 5, "Sea Brokers");
            var bunker = timeCharter.Bunkers[0];
            timeCharter.SetBunkerType(bunker, BunkerType.VLSFO);
            (bunker.Bod, bunker.Bor, bunker.QuantityUnitType, bunker.Price) = (650, 600, UnitType.MetricTons, 615);
            timeCharter.PrepareSaveNew("TC Harness Star", folderId);
            timeCharter.ProceedToSaveAfterPrepared();
            return voyage;
        }

        /// <summary>
        /// The kind each contract pick lists, where it names it otherwise than the contract windows'
        /// Import (above): the other lists under other names (a hire purchase is a time charter,
        /// freight a voyage charter, whatever side they also search); the hire statements by the
        /// charter side alone, and a side that no contract holds narrows nothing.
        /// </summary>
        [Theory]
        [InlineData(ContractType.HirePurchase, ContractCharterType.Bareboat, new[] { ContractType.TC })]
        [InlineData(ContractType.Freight, ContractCharterType.TimeCharter, new[] { ContractType.VC })]
        [InlineData(null, ContractCharterType.TimeCharter, new[] { ContractType.TC })]
        [InlineData(null, ContractCharterType.VoyageCharter, new[] { ContractType.VC })]
        [InlineData(null, ContractCharterType.Pooling, new[] { ContractType.TC, ContractType.VC })]
        public void ContractListKeepsTheKindSearched(ContractType? type, ContractCharterType? charter, ContractType[] kinds)
        {
            StoreContracts();

            var list = new ContractListVM { SearchCondition = new Types.Search.ContractSearchOption { ContractType = type, CharterType = charter } };
            list.Refresh();

            Assert.Equal(kinds, list.Contracts.Select(row => row.ContractType).OrderBy(kind => kind == ContractType.VC));
        }

        /// <summary>
        /// A time charter's hire period picked in its window's estimated start and end editors (bound
        /// to the contract's delivery and redelivery, TimeCharterContractWindow.xaml:129-130; each
        /// popup's close calls its Change method, .xaml.cs:1247/1251) and its delivery port typed
        /// (PortEdit_PortChanged, ChangePort, .xaml.cs:845-897), a broker's rate typed in its brokerage
        /// grid's first editing row and an empty row added after it (BtnRowAdd_Click, .xaml.cs:1276-1288),
        /// saved new, then picked in a new hire statement's contract list
        /// (HireSoaInvoiceDetailControl.WorkbookAndContract.cs:272-279).
        /// </summary>
        [Fact]
        public void TimeCharterHirePeriodIsTakenByTheHireStatement()
        {
            var timeCharter = new TimeCharterContractVM();
            timeCharter.ResultWork(TimeCharterContractVM.Work.Load, null);
            timeCharter.Contract.DeliveryCommenceDate = new DateTime(2024, 3, 1);
            Assert.True(timeCharter.ChangeHireStartDateForEstimated().IsSuccessful);
            // An end of 29 Feb 2024 is before the 1 Mar start: refused; then 31 May is picked.
            timeCharter.Contract.RedeliveryCommenceDate = new DateTime(2024, 2, 29);
            Assert.False(timeCharter.ChangeHireEndDateForEstimated().IsSuccessful);
            timeCharter.Contract.RedeliveryCommenceDate = new DateTime(2024, 5, 31);
            Assert.True(timeCharter.ChangeHireEndDateForEstimated().IsSuccessful);
            timeCharter.ChangeDeliveryPort(PortCatalog.Find("SGSIN"));
            timeCharter.Contract.Brokeries[0].Rate = 1.25;
            timeCharter.InsertNewBrokerage(0);
            timeCharter.PrepareSaveNew("TC Harness Star", ServerStore.Folders(ContractRecords.Kind).Create("Contracts").Id);
            timeCharter.ProceedToSaveAfterPrepared();

            // A new statement as the portal makes it (HireSoaWindow.Portal.cs:33-40), the contract read from the store.
            var statement = new ViewModel.Balancing.Soa.HireSoaVM();
            statement.SetId(new Types.Balancing.Soa.HireSoa(), new());
            var invoice = statement.SelectedInvoiceVM;
            invoice.ApplyContract(invoice.ReadContract(timeCharter.Contract.ContractId));

            // The statement's period, delivery port and brokerage are the contract's: 1 Mar to 31 May 2024,
            // Singapore, 1.25 %; the empty brokerage row is none.
            Assert.Equal(new DateTime(2024, 3, 1), invoice.PeriodFrom);
            Assert.Equal(new DateTime(2024, 5, 31), invoice.PeriodTo);
            Assert.Equal("Singapore", invoice.Invoice.DeliveryPort.Name);
            Assert.Equal(1.25, Assert.Single(invoice.BrokerageItems.OfType<Types.Balancing.Soa.SoaBrokerage>()).Rate);

            // Its delivery and redelivery editors show the contract's, also once it is saved and reopened;
            // a delivery cleared in its editor is empty.
            statement.Save(ViewModel.Balancing.BalancingRecords.FolderList().First().Id);
            var reopened = new ViewModel.Balancing.Soa.HireSoaVM();
            reopened.SetId(statement.Soa.SoaId.Value, null, WorkbookOpenType.Edit);
            Assert.Equal(new DateTime(2024, 3, 1), reopened.SelectedInvoiceVM.Contract.DeliveryDate?.DateTime);
            Assert.Equal(new DateTime(2024, 5, 31), reopened.SelectedInvoiceVM.Contract.RedeliveryDate?.DateTime);
            Assert.True(reopened.SelectedInvoiceVM.Bld_DeliveryDateChange(null).IsValid);
            Assert.Null(reopened.SelectedInvoiceVM.Contract.DeliveryDate);
        }

        /// <summary>
        /// The voyage sheet's address commission button (WorkbookWindow.VoyageDialogs.cs:218, OpenAddcomm in
        /// WorkbookWindow.VoyageChargesAndMargins.cs:27): the commission window on copies of the sheet's sections,
        /// the rate typed, OK (CommissionWindow.Apply.cs: Apply, then the workbook window's
        /// ApplyCommission takes the sections, WorkbookWindow.Members.cs:328), then Save.
        /// </summary>
        [Fact]
        public void AddressCommissionTypedInTheCommissionWindowIsCountedInTheSheetResult()
        {
            var operation = OperationWorkbookVM.Open(StartOperation(), WorkbookOpenType.Edit);
            var voyage = operation.SelectedOperation;                  // SelectedWorkbook as VoyageVM

            var commission = new CommissionVM();
            commission.Initialize(CommissionType.Addcomm, (VoyageCargoSection)voyage.Sheet.VoyageCargoSection.Clone(), (VoyagePortSection)voyage.Sheet.VoyagePortSection.Clone(), null);
            commission.UpdateCargoCommissionValue(0, 3.75);   // the rate cell
            commission.Apply();
            voyage.Sheet.CargoSection = commission.VoyageCargoSection;
            voyage.Sheet.PortSection = commission.VoyagePortSection;
            operation.Save();

            // Freight 50,000 t x 20.00 = 1,000,000; address commission 3.75 % = 37,500.
            Assert.Equal(37500, commission.CargoCommissionItems[0].Amount.Value, 6);
            var reopened = OperationWorkbookVM.Open(operation.WorkbookId.Value, WorkbookOpenType.Edit).SelectedOperation.Sheet;
            Assert.Equal(37500, reopened.VoyageResultSection.ResultPlus.Commission, 6);
        }

        [Fact]
        public void DepartureRecordKeepsPortStayHoursAsDays()
        {
            var operation = OperationWorkbookVM.Open(StartOperation(), WorkbookOpenType.Edit);
            var port = operation.SelectedOperation.Sheet.PortSection.Ports[0];
            port.IdleDuration = 0.5;
            port.Arrival = new DateTime(2024, 3, 1);

            // As the departure window opens on Newcastle: one row for its port stay, ROB and consumption grids.
            var departure = new VoyageDepartureRecordVM();
            departure.Initialize(operation.SelectedOperation, 0, operation.Workbook);
            Assert.Equal(12, departure.IdleHour); // 0.5 day x 24

            // Work 36 hours typed in the port stay grid, the departure set, OK: 36 / 24 = 1.5 days of work.
            departure.WorkHour = 36;
            departure.SetRobBunker(BunkerType.Vlsfo, 0); // VLSFO picked in the first ROB column's header
            departure.SetRobAmount(departure.RobBunkers[0], 850); // 850 t typed in its cell, as GRob_CustomUnboundColumnData passes it
            port.Departure = new DateTime(2024, 3, 3);
            Assert.True(departure.FixRecord(null).IsValid);
            operation.Save();

            var reopened = OperationWorkbookVM.Open(operation.WorkbookId.Value, WorkbookOpenType.Edit).SelectedOperation.Sheet.PortSection.Ports[0];
            Assert.Equal(1.5, reopened.WorkDuration.Value, 6);
            Assert.Equal(0.5, reopened.IdleDuration.Value, 6);
            Assert.Equal(850, reopened.Bunker[BunkerType.Vlsfo].Rob);
        }

        /// <summary>
        /// The arrival record of Newcastle (WorkbookWindow's port arrival, VoyageArrivalRecordWindow):
        /// VLSFO picked in the first ROB column's header, 1,200 t typed in its cell, OK, Save.
        /// </summary>
        [Fact]
        public void ArrivalRecordRobReachesThePortAndIsSaved()
        {
            var operation = OperationWorkbookVM.Open(StartOperation(), WorkbookOpenType.Edit);
            var voyage = operation.SelectedOperation;
            var arrival = new VoyageArrivalRecordVM();
            arrival.Initialize(voyage, 0, operation.Workbook);
            arrival.PortItem.Arrival = new DateTime(2024, 3, 1);
            arrival.UpdateRobBunkerType(BunkerType.Vlsfo, 0);

            // GRob_CustomUnboundColumnData's set: the grid passes the cell in the column's type, double.
            object typed = 1200d;
            arrival.UpdateRobRob(arrival.RemainingROB[0], typed as double?);
            Assert.True(arrival.FixRecord(null).IsValid);
            voyage.LoadSheet(voyage.Sheet);
            operation.Save();

            var reopened = OperationWorkbookVM.Open(operation.WorkbookId.Value, WorkbookOpenType.Edit).SelectedOperation.Sheet.PortSection.Ports[0];
            Assert.Equal(1200, reopened.Bunker[BunkerType.Vlsfo].Rob);
        }

        /// <summary>
        /// A time charter operation from Singapore to Qingdao burning VLSFO, started as
        /// ToOperationVM.StartOperation makes it (WorkbookVM.Create on the sheet), and opened.
        /// </summary>
        private static OperationWorkbookVM TimeCharterOperation()
        {
            var sheet = new TimeCharterSheet();
            sheet.UsedBunkerTypes.Add(BunkerType.Vlsfo);
            foreach (var name in new[] { "Singapore", "Qingdao" })
                sheet.Port.Add(new TimeCharterPortItem { Port = PortCatalog.Find(name) });
            return OperationWorkbookVM.Open(OperationWorkbookVM.Create(sheet, "TC", new VesselData { Name = "Harness Star" }, "HS-TC", null, null, null, null, null), WorkbookOpenType.Edit);
        }

        /// <summary>
        /// The delivery record of a time charter operation's first port (WorkbookWindow's port arrival,
        /// TimeCharterArrivalRecordWindow): its ROB grid's one row is the port; 950.5 t typed in the
        /// VLSFO column, the arrival set, OK, Save.
        /// </summary>
        [Fact]
        public void TimeCharterArrivalRecordRobReachesThePortAndIsSaved()
        {
            var operation = TimeCharterOperation();
            var timeCharter = (ViewModel.Operation.TimeCharterVM)operation.SelectedSheet;
            var arrival = new TimeCharterArrivalRecordVM();
            arrival.Initialize(timeCharter, 0, operation.Workbook);
            Assert.Same(timeCharter.Sheet.Port[0], arrival.BunkerRows.Single());

            // GRob_CustomUnboundColumnData's set: the grid passes the cell in the column's type, double.
            object typed = 950.5;
            arrival.ChangeRob(arrival.DisplayBunkerTypes[0], typed as double?);
            arrival.PortItem.ArrivalDate = new DateTime(2024, 3, 1);
            Assert.True(arrival.FixRecord(null).IsValid);
            operation.Save();

            var reopened = (ViewModel.Operation.TimeCharterVM)OperationWorkbookVM.Open(operation.WorkbookId.Value, WorkbookOpenType.Edit).SelectedSheet;
            Assert.Equal(950.5, reopened.Sheet.Port[0].Bunker[BunkerType.Vlsfo].Rob);
        }

        /// <summary>
        /// The sea margin window on the time charter operation (WorkbookWindow.TimeCharterMargins.cs ShowSeaMargin,
        /// on a copy of the sheet): its OK gives the sheet's own port list the copy's ports, marks the
        /// workbook, and Save keeps the margin.
        /// </summary>
        [Fact]
        public void TimeCharterSeaMarginOkReachesTheSheetsPortsAndIsSaved()
        {
            var operation = TimeCharterOperation();
            var timeCharter = (ViewModel.Operation.TimeCharterVM)operation.SelectedSheet;
            var ports = timeCharter.Sheet.Port;
            var copy = (TimeCharterSheet)timeCharter.Sheet.Clone();
            (copy.Port[0].UseMargin, copy.Port[0].SeaMargin) = (true, 5);

            timeCharter.TakePorts(copy);

            Assert.Same(ports, timeCharter.Sheet.Port);
            Assert.Same(copy.Port[0], ports[0]);
            Assert.True(operation.IsModified);
            operation.Save();
            var reopened = (ViewModel.Operation.TimeCharterVM)OperationWorkbookVM.Open(operation.WorkbookId.Value, WorkbookOpenType.Edit).SelectedSheet;
            Assert.Equal(5, reopened.Sheet.Port[0].SeaMargin);
        }

        /// <summary>
        /// The departure record of the time charter operation's first port (WorkbookWindow's port
        /// departure, TimeCharterDepartureRecordWindow on the sheet's port, WorkbookWindow.TimeCharterTools.cs:255),
        /// whose deliveries hold the 300 t of VLSFO the estimation's bunker simulator planned there:
        /// 820.5 t typed in the ROB grid's VLSFO column, 640 in the supply row's unit price cell, the
        /// departure set, OK, Save.
        /// </summary>
        [Fact]
        public void TimeCharterDepartureRecordRobAndSupplyPriceReachThePortAndAreSaved()
        {
            var operation = TimeCharterOperation();
            var timeCharter = (ViewModel.Operation.TimeCharterVM)operation.SelectedSheet;
            var port = timeCharter.Sheet.Port[0];
            port.ArrivalDate = new DateTime(2024, 3, 1);
            port.Bunker[BunkerType.Vlsfo].Delivery.Items.Add(new Types.Bunker.PortSupplyItem { BunkerType = BunkerType.Vlsfo, Quantity = 300, UnitPrice = 600 });
            var departure = new TimeCharterDepartureRecordVM();
            departure.Init(timeCharter, 0, operation.Workbook);

            // GRob_CustomUnboundColumnData's set: the column's type, double, for its header's VLSFO.
            object typed = 820.5;
            departure.SetBunkerPrice(departure.BunkerTypeKeyPair[0], typed as double?);
            // TvSupply_CellValueChanged on the unit price cell of the supply grid's one row.
            var supply = departure.Supply.Single();
            departure.SetUnitPrice(supply.BunkerType, departure.IndexOf(supply), 640);
            port.DepartureDate = new DateTime(2024, 3, 3);
            Assert.True(departure.Default(null).IsValid);
            operation.Save();

            // 300 t x 640 = 192,000.
            var reopened = ((ViewModel.Operation.TimeCharterVM)OperationWorkbookVM.Open(operation.WorkbookId.Value, WorkbookOpenType.Edit).SelectedSheet).Sheet.Port[0].Bunker[BunkerType.Vlsfo];
            Assert.Equal(820.5, reopened.Rob);
            Assert.Equal(192000, reopened.Delivery.Items.Single().Price);
        }

        /// <summary>
        /// A cargo relet operation from Santos to Qingdao, started as ToOperationVM.StartOperation makes
        /// it (WorkbookVM.Create on the sheet), and opened.
        /// </summary>
        private static OperationWorkbookVM CargoReletOperation()
        {
            var sheet = new Types.CargoRelet.CargoReletSheet();
            foreach (var code in new[] { "BRSSZ", "CNTAO" })
                sheet.PortSection.Ports.Add(new Types.CargoRelet.CargoReletPortItem { Port = PortCatalog.Find(code) });
            return OperationWorkbookVM.Open(OperationWorkbookVM.Create(sheet, "Relet", new VesselData { Name = "Harness Star" }, "HS-CR", null, null, null, null, null), WorkbookOpenType.Edit);
        }

        /// <summary>
        /// A cargo relet operation from Santos over Singapore to Qingdao, whose estimation gave Qingdao
        /// 0.5 idle and 3.5 working days (its port grid's idle and work cells), started as
        /// ToOperationVM.StartOperation makes it, Singapore picked in its port grid (the record buttons'
        /// CalcLoadingDischargingRecordIndex): its arrival record (CargoReletArrivalRecordWindow,
        /// WorkbookWindow.cs:175) with the arrival, 10,368 nm sailed and 1,200 of them in SECA, OK; its
        /// departure record (CargoReletDepartureRecordWindow, :234) with 1 idle and 2 working days in the
        /// port stay grid and the departure, Update; the sub charter party's laytime calculator opened
        /// (CargoReletLaytimeCalculatorWindow.LoadPorts) and cancelled; the record's Reset; Save. Both
        /// record windows edit the sheet's port itself, and a port's idle and work days are one figure,
        /// which the operation port grid shows and the laytime counts.
        /// </summary>
        [Fact]
        public void CargoReletArrivalAndDepartureRecordsReachThePortAndAreSaved()
        {
            var sheet = new Types.CargoRelet.CargoReletSheet();
            foreach (var code in new[] { "BRSSZ", "SGSIN", "CNTAO" })
                sheet.PortSection.Ports.Add(new Types.CargoRelet.CargoReletPortItem { Port = PortCatalog.Find(code) });
            var qingdao = sheet.PortSection.Ports[2].PortLayTimeBalancingData;
            (qingdao.CurrentPortIdleTime, qingdao.CurrentPortWorkTime) = (0.5, 3.5);
            var operation = OperationWorkbookVM.Open(OperationWorkbookVM.Create(sheet, "Relet", new VesselData { Name = "Harness Star" }, "HS-CR", null, null, null, null, null), WorkbookOpenType.Edit);
            var relet = (ViewModel.Operation.CargoReletVM)operation.SelectedSheet;
            relet.SelectedPortIndex = 1;
            int index = relet.CalcLoadingDischargingRecordIndex();

            var arrival = new CargoReletArrivalRecordVM();
            arrival.Init(relet, index, operation.Workbook);
            arrival.PortItem.ArrivalTime = new DateTime(2024, 3, 11);   // DeArrivalTime_DateTimeChange
            arrival.PortKmd = 10368;                                    // GsDistance_EditValueChanging
            arrival.PortSm = 1200;                                      // GsSeca_EditValueChanging
            Assert.True(arrival.FixRecord().IsOk);

            var departure = new CargoReletDepartureRecordVM();
            departure.InitializeData(relet, index, operation.Workbook);
            (departure.Idle, departure.Work) = (1, 2);                  // TvIdleWork_CellValueChanged
            departure.EditPort.DepartureTime = new DateTime(2024, 3, 10);
            Assert.False(departure.ValidateData().Success);             // before the arrival
            departure.EditPort.DepartureTime = new DateTime(2024, 3, 16);
            Assert.True(departure.ValidateData().Success);
            departure.FixRecord(true);
            // The stay the laytime calculator is given: 11 to 16 March, 5 days.
            Assert.Equal(5, departure.BloacAccommodationTime.Value, 6);
            // The calculator's rows: the laytime used is each port's work and idle days.
            var laytimes = relet.Sheet.Descriptive.PortItemList.Select(item => new CargoReletLaytimeRow(item, item.SubCpItem, null)).ToList();
            laytimes.ForEach(row => row.Calculate(false));
            Assert.Equal(new[] { 0, 3, 4.0 }, laytimes.Select(row => row.LaytimeUsed));
            departure.ClearLaytimeCalculation();                        // BtnResetStay_Click
            operation.Save();

            var ports = ((ViewModel.Operation.CargoReletVM)OperationWorkbookVM.Open(operation.WorkbookId.Value, WorkbookOpenType.Edit).SelectedSheet).Sheet.PortSection.Ports;
            var port = ports[1];
            Assert.Equal(new double?[] { 10368, 1200, 1, 2 }, new[] { port.Distance, port.EcaDistance, port.IdleDays, port.WorkDays });
            // The port grid's idle and work cells, left by the calculator (Santos has none).
            Assert.Equal(new double?[] { null, null, 1, 2, 0.5, 3.5 }, ports.SelectMany(item => new[] { item.PortLayTimeBalancingData.CurrentPortIdleTime, item.PortLayTimeBalancingData.CurrentPortWorkTime }));
            Assert.Equal((true, true, (bool?)true), (port.IsArrived, port.IsDeparted, port.IsUpdated));
            Assert.Equal(new DateTime(2024, 3, 16), port.DepartureTime);
            // A record kept before the days were one figure has a null under one of the two names,
            // ahead of or after the other: the days stay.
            foreach (var json in new[] { "{'PortLayTimeBalancingData':{'CurrentPortIdleTime':0.5},'IdleDays':null}", "{'IdleDays':0.5,'PortLayTimeBalancingData':{'CurrentPortIdleTime':null}}" })
                Assert.Equal(0.5, Newtonsoft.Json.JsonConvert.DeserializeObject<Types.CargoRelet.CargoReletPortItem>(json, SheetContractResolver.Settings).IdleDays);
        }

        /// <summary>
        /// An operation cargo relet's port and cargo grids (CargoReletControl.Rows.cs) on Santos and
        /// Qingdao: Append adds Singapore at the end, Insert with Qingdao focused puts Busan before it,
        /// a drag of Singapore onto Busan puts it there; Qingdao linked under Busan (the grid hides it),
        /// Down on Singapore takes it past both, and Remove with Singapore focused takes it out; two
        /// cargoes appended, the second moved up, the one below it removed. Each change works the
        /// sheet out again and is saved.
        /// </summary>
        [Fact]
        public void CargoReletOperationRowsAreAddedMovedAndRemovedAndSaved()
        {
            var operation = CargoReletOperation();
            var relet = (ViewModel.Operation.CargoReletVM)operation.SelectedSheet;
            var ports = relet.PortItems;
            relet.InsertPort(ports.Count);
            ports[2].Port = PortCatalog.Find("SGSIN");
            relet.InsertPort(1);
            ports[1].Port = PortCatalog.Find("KRPUS");
            relet.MovePort(3, 1);
            relet.LinkPorts(ports[2], ports[3]);
            // The grid's visible rows 1 to 2 (Busan), list rows 1 to 2 (CargoReletControl.Rows.cs PortListIndex).
            relet.MovePort(1, 2);
            relet.RemovePort(3);
            Assert.Equal(new[] { "Santos", "Busan", "Qingdao" }, ports.Select(port => port.Port.Name));

            var cargoes = relet.Sheet.CargoSection.Cargos;
            foreach (var (name, freight) in new[] { ("Soybeans", 12.0), ("Corn", 10.0) })
            {
                relet.InsertCargo(cargoes.Count);
                (cargoes.Last().CargoName, cargoes.Last().Quantity, cargoes.Last().HeadCp.Freight) = (name, 10000, freight);
            }
            relet.MoveCargo(1, 0);
            relet.RemoveCargo(1);
            // Corn left: 10,000 t x 10 = 100,000 of head freight, nothing paid to the owner.
            Assert.Equal(100000, relet.Sheet.Result.Profit.Value);
            Assert.True(operation.IsModified);
            operation.Save();

            var reopened = (ViewModel.Operation.CargoReletVM)OperationWorkbookVM.Open(operation.WorkbookId.Value, WorkbookOpenType.Edit).SelectedSheet;
            Assert.Equal(new[] { "Santos", "Busan", "Qingdao" }, reopened.PortItems.Select(port => port.Port.Name));
            Assert.Equal(reopened.PortItems[1].SyncId, reopened.PortItems[2].LinkedSyncId);
            Assert.Equal("Corn", reopened.Sheet.CargoSection.Cargos.Single().CargoName);
        }

        /// <summary>
        /// A cargo relet estimation opened read-only (its rows read-only), coal loaded at Newcastle and
        /// discharged at Qingdao over Newcastle, Singapore and Qingdao, started as an operation and
        /// opened: the rows of the cargo's ports are the cargo's (their L/D rate, dem/des and work
        /// cells open, IsFocusableCell), and no row keeps the estimation's read-only state (the record
        /// gates then ask the workbook's). Singapore is then picked for Qingdao in the port grid
        /// (the grid's SetCellValue, then CargoReletControl's PortChanged); then the coal's row is
        /// taken out of the cargo grid (CargoReletControl.Rows.cs), and no row is its any more.
        /// </summary>
        [Fact]
        public void CargoReletOperationRowsAtACargosPortsAreTheCargos()
        {
            var sheet = new Types.CargoRelet.CargoReletSheet();
            sheet.CargoSection.Cargos.Add(new Types.CargoRelet.CargoReletCargoItem { CargoName = "Coal", LoadingPort = PortCatalog.Find("AUNTL"), DischargingPort = PortCatalog.Find("CNTAO") });
            foreach (var code in new[] { "AUNTL", "SGSIN", "CNTAO" })
                sheet.PortSection.Ports.Add(new Types.CargoRelet.CargoReletPortItem { Port = PortCatalog.Find(code), IsReadOnly = true });
            var operation = OperationWorkbookVM.Open(OperationWorkbookVM.Create(sheet, "Relet", new VesselData { Name = "Harness Star" }, "HS-CR", null, null, null, null, null), WorkbookOpenType.Edit);
            var relet = (ViewModel.Operation.CargoReletVM)operation.SelectedSheet;
            var (ports, coal) = (relet.Sheet.PortSection.Ports, relet.Sheet.CargoSection.Cargos[0]);
            Assert.Equal(new[] { true, false, true }, ports.Select(port => port.IsCargoRelet));
            Assert.Equal(new[] { coal, null, coal, coal, null, coal }, ports.Select(port => port.CgoBOM).Concat(ports.Select(port => port.CgoOther)));
            Assert.DoesNotContain(ports, port => port.IsReadOnly);

            ports[2].Port = PortCatalog.Find("SGSIN");
            relet.ChangeCargoPorts();
            Assert.Equal(new[] { true, false, false }, ports.Select(port => port.IsCargoRelet));
            relet.RemoveCargo(0);
            Assert.DoesNotContain(ports, port => port.IsCargoRelet || port.CgoBOM != null);
        }

        /// <summary>
        /// The voyage summary (WorkbookWindow's Voyage Summary, VoyageSummaryWindow) of a sheet whose
        /// Newcastle port charges are a lump sum typed in the port charge window, and whose leg to
        /// Qingdao is sailed at the vessel's speed (none typed in the port grid).
        /// </summary>
        [Fact]
        public void VoyageSummaryCountsALumpSumPortCharge()
        {
            var vessel = new VesselData { Name = "Harness Star" };
            vessel.VesselSpeeds.Add(new VesselSpeedItem { BallastSpeed = 13, LadenSpeed = 12 });
            var operation = OperationWorkbookVM.Open(StartOperation(vessel), WorkbookOpenType.Edit);
            var voyage = operation.SelectedOperation;
            voyage.Sheet.PortSection.Ports[1].Distance = 3120; // the port grid's distance cell
            voyage.RaiseSheetUpdated();

            // The port charge window on Newcastle: the lump sum tab, 60,000 typed, OK; the workbook takes its ports.
            var charges = new ViewModel.PortCharge.PortChargeListVM();
            charges.Load(voyage.Sheet.PortSection, 0, false, operation.VesselData, voyage.IsEditable);
            charges.CurrentItem.ToggleSelectivePortChargeType(true);
            charges.CurrentItem.Lumpsum = 60000;
            charges.Apply();
            voyage.Sheet.PortSection = charges.PortSection;

            // By hand: freight 50,000 t x 20.00 = 1,000,000; no commission, bunker price, other cost
            // or hire; port charges 60,000 (the lump sum); result 1,000,000 - 60,000 = 940,000, the
            // sheet's own profit. No rotation type, so the leg is in ballast: 3,120 nm / (13 kn x 24)
            // = 10 days at sea, 940,000 / 10 = 94,000 a day.
            var summary = new VoyageSummaryVM(operation);
            Assert.Equal(60000, summary.PortCharge);
            Assert.Equal(940000, summary.Result);
            Assert.Equal(voyage.Sheet.VoyageResultSection.ResultPlus.Profit, summary.Result);
            Assert.Equal(10, summary.SeaDays, 6);
            Assert.Equal(94000, summary.DailyResult, 6);
        }

        /// <summary>
        /// The AR/AP export window (ExportOperationArApWindow.xaml.cs:139-141, 243-251): no folder
        /// chosen, the period March 2024, Export. Two operations: one whose Newcastle arrival, 1 March
        /// 2024, is typed in the port grid with its 60,000 lump-sum port charge and 3.75 % address
        /// commission; the other with no arrival, so its base date is the day it was saved.
        /// </summary>
        [Fact]
        public void ArApExportWritesTheLinesOfTheOperationsInThePeriod()
        {
            var operation = OperationWorkbookVM.Open(StartOperation(), WorkbookOpenType.Edit);
            var sheet = operation.SelectedOperation.Sheet;
            (sheet.PortSection.Ports[0].Arrival, sheet.PortSection.Ports[0].PortChargeLumpSum, sheet.CargoSection.Cargos[0].AComm) = (new DateTime(2024, 3, 1), 60000, 3.75);
            operation.Save();
            StartOperation();
            var export = ExportOperationArApVM.Create();
            export.SetFolders(new int[0]);
            export.SetBaseDateFrom(new DateTime(2024, 3, 1));
            export.SetBaseDateTo(new DateTime(2024, 3, 31));
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            try
            {
                export.SetExportStarted();
                export.Export(path).Wait();

                // Freight 50,000 t x 20.00 = 1,000,000; commission 3.75 % = 37,500; Newcastle's port
                // charges 60,000. Nothing of the other operation.
                Assert.Equal(new[] { "AR Freight Coal 1000000", "AP Commission Coal 37500", "AP Port charges Newcastle 60000" },
                    ReadRows(path).Skip(1).Select(row => string.Join(" ", row[2], row[3], row[5])));
                Assert.True(export.IsExportComplete);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// The cells of each row of the first sheet of an Excel file.
        /// </summary>
        private static List<List<string>> ReadRows(string path)
        {
            using (var file = System.IO.Compression.ZipFile.OpenRead(path))
            using (var stream = file.GetEntry("xl/worksheets/sheet1.xml").Open())
                return XDocument.Load(stream).Descendants().Where(element => element.Name.LocalName == "row")
                    .Select(row => row.Elements().Select(cell => cell.Value).ToList()).ToList();
        }

        [Fact]
        public void SentWorkbookFileIsReadByLoadAndImport()
        {
            int id = StartOperation();
            var list = new OperationListVM();
            list.ReNameWorkbook(id, "HS-2406 Newcastle/Qingdao");
            list.RefreshWithDefaultOption();
            string path = list.SendWorkbook(id);
            try
            {
                // Load file, as WorkbookOpenService.Open: the file's workbook is stored and opened.
                var loaded = OperationWorkbookFile.Read(path);
                loaded.Id = OperationWorkbookVM.FindByFile(path);
                var opened = OperationWorkbookVM.Open(OperationWorkbookVM.Store(loaded), WorkbookOpenType.FromPortal);
                Assert.Equal("Qingdao", opened.SelectedOperation.Sheet.PortSection.Ports[1].Port.Name);

                var import = new ImportOperationVM();
                import.ImportOperation(new Folder());
                import.ImportOperation(new[] { path });
                Assert.Equal(1, import.SuccessCount);
                var imported = ServerStore.Records<OperationWorkbook>(OperationListVM.Kind).Get(import.SuccessOperationIds.Single());
                Assert.Equal("HS-2406", imported.VoyageNo);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// The import window's files (ImportOperationWindow.xaml.cs:143): one that holds no workbook
        /// fails; one whose workbook name the list holds already asks the duplicate dialog, whose OK
        /// (ViewModel_OperationDuplicated) replaces the stored workbook or skips the file.
        /// </summary>
        [Theory]
        [InlineData(DuplicationHandlingType.ReplaceExisting, "HS-2406R")]
        [InlineData(DuplicationHandlingType.Skip, "HS-2406")]
        public void ImportCountsAnUnreadableFileAsFailedAndReplacesOrSkipsADuplicate(DuplicationHandlingType choice, string voyageNo)
        {
            int id = OperationWorkbookVM.Create(null, null, null, "HS-2406", "HS-2406", null, null, null, null);
            string unreadable = Path.GetTempFileName(), duplicate = Path.GetTempFileName();
            File.WriteAllText(unreadable, "not a workbook");
            OperationWorkbookFile.Write(new OperationWorkbook { WorkbookName = "HS-2406", VoyageNo = "HS-2406R" }, duplicate);
            try
            {
                var import = new ImportOperationVM();
                import.OperationDuplicated += (sender, e) => (import.IsDuplicateReplaceOrSkip, import.DuplicationHandling) = (true, choice);
                import.ImportOperation(new Folder());
                import.ImportOperation(new[] { unreadable, duplicate });

                Assert.Equal((1, 1), (import.FailedCount, import.WarningCount));
                var stored = Assert.Single(ServerStore.Records<OperationWorkbook>(OperationListVM.Kind).List());
                Assert.Equal((id, voyageNo), (stored.Id, stored.Value.VoyageNo));
            }
            finally
            {
                File.Delete(unreadable);
                File.Delete(duplicate);
            }
        }

        /// <summary>
        /// Port cells typed in the operation voyage sheet's port grid (its columns' fields): the
        /// port control's cell edit tells the voyage control, which raises the sheet's update
        /// (VoyageControl.Section_ValueChanged), and the workbook works the sheet's result out again.
        /// </summary>
        [Fact]
        public void PortCellEditWorksTheOperationSheetResultOut()
        {
            var operation = OperationWorkbookVM.Open(StartOperation(), WorkbookOpenType.Edit);
            var voyage = operation.SelectedOperation;
            var ports = voyage.Sheet.PortSection.Ports;
            (ports[0].Distance, ports[0].Speed, ports[0].IdleDuration, ports[0].WorkDuration, ports[0].PortChargeLumpSum) = (3120, 13, 1, 3, 60000);
            (ports[1].Distance, ports[1].Speed, ports[1].WorkDuration) = (2880, 12, 4);

            voyage.RaiseSheetUpdated();

            // By hand: sea days 3,120 / (13 x 24) = 10 and 2,880 / (12 x 24) = 10, so 20; port days
            // 1 + 3 + 4 = 8; 28 days in all; port charges 60,000.
            var result = voyage.Sheet.VoyageResultSection.ResultPlus;
            Assert.Equal(20, result.SeaDays, 6);
            Assert.Equal(28, result.TotalDays, 6);
            Assert.Equal(60000, result.PortCharge);
            Assert.True(operation.IsModified);
        }

        /// <summary>
        /// The operation voyage's result section: the freight tax window's OK, as its freight tax
        /// cell opens it (WorkbookWindow.VoyageChargesAndMargins.cs OpenFreightTax, ApplyCargoSection): 2% typed at
        /// the loading port of 1,000,000 of freight gives the section's row 20,000 of freight tax and
        /// the result 20,000 less profit, and the workbook has changes; the expense grid's service
        /// charge cell (SetLoadingTotalMargin): 1% more, 10,000; a work margin's OK (ApplyWorkMargin):
        /// the port section of the sheet's copy becomes the sheet's, the views are told to read the
        /// sheet again (the port grid would else keep the old rows), and its 2 days more in port
        /// reach the row.
        /// </summary>
        [Fact]
        public void ApplyOkWorksTheOperationVoyageResultOut()
        {
            // The estimate's ILOHC and ballast bonus, as the estimation's windows hand them over on OK.
            var operation = OperationWorkbookVM.Open(StartOperation(estimate: estimate =>
            {
                estimate.SetBonus(null, 5000);
                estimate.SetBallastBonus(new BallastBonus { UseLumpsum = true, Lumpsum = 20000 });
            }), WorkbookOpenType.Edit);
            var voyage = operation.SelectedOperation;
            voyage.RaiseSheetUpdated();
            operation.Save();
            double profit = voyage.ResultItems.Single().Profit;
            var row = voyage.VoyageExpenseItems.Single();

            var freightTax = new CommissionVM();
            freightTax.Initialize(CommissionType.Freight, (VoyageCargoSection)voyage.Sheet.VoyageCargoSection.Clone(), (VoyagePortSection)voyage.Sheet.VoyagePortSection.Clone(), null);
            freightTax.PortCommissionItems[0].Rate = 2;
            freightTax.Apply();
            voyage.ApplyEdit(freightTax.VoyageCargoSection);
            Assert.Equal(20000, row.FreightTax);
            Assert.Equal(profit - 20000, voyage.ResultItems.Single().Profit);
            Assert.True(operation.IsModified);

            row.ServiceChargeRate = 1;
            voyage.SetLoadingTotalMargin(1);
            Assert.Equal(10000, row.ServiceCharge);
            Assert.Equal(profit - 30000, voyage.ResultItems.Single().Profit);

            double days = row.TotalDays;
            var copy = (VoyageSheet)voyage.Sheet.Clone();
            copy.PortSection.Ports[1].WorkDuration = 2;
            var told = new List<string>();
            ((System.ComponentModel.INotifyPropertyChanged)voyage).PropertyChanged += (sender, e) => told.Add(e.PropertyName);
            voyage.ApplyEdit(portSection: copy.PortSection);
            Assert.Same(copy.PortSection.Ports, voyage.Sheet.PortSection.Ports);
            Assert.Contains(string.Empty, told);
            Assert.Equal(days + 2, row.TotalDays);

            // The estimate's ILOHC and ballast bonus are the active cargo's, which their windows open
            // on (WorkbookWindow.VoyageDialogs.cs OpenILOHC, OpenBallastBonus), and the row counts them once. Their
            // OKs (ApplyIlohc, ApplyBallastBonus) with 6,000 and 15,000 typed, the CEV window's (4,500 a
            // month over the 2 days: 300) and the laytime window's (18,000 demurrage at Newcastle,
            // earned): the row's figures, and the profit 1,000 + 300 less and 5,000 + 18,000 more.
            var cargo = voyage.Sheet.ActiveCargo;
            Assert.Equal((5000, 20000), (row.Ilohc, row.BallastBonus));
            Assert.Equal((5000, 20000), (cargo.VoyageIlohc, cargo.BallastBonus.Lumpsum));
            profit = voyage.ResultItems.Single().Profit;
            cargo.VoyageIlohc = 6000;
            cargo.BallastBonus.Lumpsum = 15000;
            voyage.Sheet.Cev = new Cev { Rate = 4500, RateType = CevRateType.Monthly };
            voyage.Sheet.PortSection.Ports[0].Demurrage = 18000;
            voyage.ApplyEdit();
            Assert.Equal((6000, 15000, 300, 18000), (row.Ilohc, row.BallastBonus, row.Cev, row.DemDes));
            Assert.Equal(profit + 21700, voyage.ResultItems.Single().Profit, 6);
        }

        /// <summary>
        /// The operation voyage port grid's Append, then Remove on its focused first row, as the
        /// voyage control's handlers call them (VoyageControl.Members.cs): after each the sheet is
        /// worked out again (the workbook has changes); an Insert on a linked row puts the new port
        /// before the port it is linked under; it is saved with the rotation Qingdao, Busan.
        /// </summary>
        [Fact]
        public void PortAppendedAndRemovedInAnOperationVoyageIsKeptAfterReopening()
        {
            var operation = OperationWorkbookVM.Open(StartOperation(), WorkbookOpenType.Edit);
            var voyage = operation.SelectedOperation;
            var ports = voyage.Sheet.PortSection.Ports;

            voyage.InsertPort(ports.Count);
            ports.Last().Port = PortCatalog.Find("KRPUS");
            Assert.True(operation.IsModified);
            operation.Save();
            voyage.RemovePort(0);
            Assert.True(operation.IsModified);
            // Insert on Busan, shown linked under Qingdao: the new port goes before Qingdao, not between the two.
            voyage.LinkPorts(ports[0], ports[1]);
            voyage.InsertPort(1);
            Assert.Equal(new[] { null, "Qingdao", "Busan" }, ports.Select(port => port.Port?.Name));
            voyage.RemovePort(0);
            operation.Save();

            var reopened = OperationWorkbookVM.Open(operation.WorkbookId.Value, WorkbookOpenType.Edit);
            Assert.Equal(new[] { "Qingdao", "Busan" }, reopened.SelectedOperation.Sheet.PortSection.Ports.Select(port => port.Port.Name));
        }

        [Fact]
        public void ImportIntoSubFolderFindsTheFolder()
        {
            var list = new OperationListVM();
            list.AddFolder();
            int root = list.Folders.Single().Id;
            list.SelectedFolder.FolderId = root;
            list.AddFolder();
            int sub = list.Folders.Single(folder => folder.Id != root).Id;
            list.SelectedFolder.FolderId = sub;
            list.RefreshWithDefaultOption();

            // As the list control's import: the selected folder is looked up in the list's folders.
            var folder = list.RootFolderList.FirstOrDefault(item => item.FolderId == sub);
            Assert.NotNull(folder);

            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            OperationWorkbookFile.Write(new OperationWorkbook { WorkbookName = "HS-2407" }, path);
            try
            {
                var import = new ImportOperationVM();
                import.ImportOperation(new Folder { Id = folder.FolderId.Value, Name = folder.Name });
                import.ImportOperation(new[] { path });
                Assert.Single(ServerStore.Records<OperationWorkbook>(OperationListVM.Kind).List(sub));
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// 50,000 t at 10,000 t a day: 5 days allowed; one line Fri 2024-01-05 to Thu 2024-01-11 (6 days,
        /// 1 day lost without a rule). Saturday 00:00 to Sunday 24:00 excluded (work rate 0): Jan 6-7
        /// (2 days) out, 4 used, 1 day saved x 10,000 = 10,000 despatch.
        /// </summary>
        [Fact]
        public void ExcludingRuleDecidesDemurrageOrDespatch()
        {
            var laytime = new LaytimeOperationVM();
            laytime.LaytimeOperation.CargoQuantity = 50000;
            laytime.LaytimeOperation.LoadRateInCp = 10000;
            laytime.LaytimeOperation.DemurrageRate = 20000;
            laytime.LaytimeOperation.DespatchRate = 10000;
            laytime.CalculateLaytimeAllowed();
            laytime.AddItem();
            laytime.LaytimeOperation.LaytimeOpSof.TimeTableItems[0].FromTime = new DateTime(2024, 1, 5);
            laytime.LaytimeOperation.LaytimeOpSof.TimeTableItems[0].ToTime = new DateTime(2024, 1, 11);

            var rule = new LaytimeExcludingRule();
            rule.StartDayOfWeek.DayOfWeek = DayOfWeek.Saturday;
            rule.EndDayOfWeek.DayOfWeek = DayOfWeek.Sunday;
            laytime.CalculateLaytimeAllowed(rule);

            Assert.Equal(5, laytime.LaytimeAllowedDays, 6);
            Assert.Equal(4, laytime.LaytimeUsed, 6);
            Assert.Equal(1, laytime.LaytimeSaved, 6);
            Assert.Equal(0, laytime.LaytimeOperation.DemurrageAmount.Value, 6);
            Assert.Equal(10000, laytime.LaytimeOperation.DespatchAmount.Value, 6);
        }

        /// <summary>
        /// The sub charter party section of a time charter operation (TimeCharterControl's ucSubCp:
        /// the sheet's SubCp as its rows, CpType TimeCharterOut): its account cell takes a stored
        /// account (AccountChanged, then the duplicated-name step with the picked id), then a typed
        /// name no stored account bears; 90 days and 15,000 a day typed in the base row, multi duration
        /// checked (its first period at the base hire), a period inserted before it with the row
        /// button and typed 30 days at 12,000 (a cell edit); then that period deleted.
        /// </summary>
        [Fact]
        public void TimeCharterCpPeriodsGiveTheSubCharterPartysDailyHire()
        {
            var operation = TimeCharterOperation();
            var timeCharter = (ViewModel.Operation.TimeCharterVM)operation.SelectedSheet;
            var sub = timeCharter.Sheet.SubCp;
            timeCharter.SetCurrentAccountDataCp(CharterPartyType.TimeCharterOut, null, "Ocean Owners");
            timeCharter.ApplyDuplicatedAccountsId(new[] { 7 }, false, "Ocean Owners");
            Assert.Equal((int?)7, sub.AccountInfo.AccountId);
            timeCharter.SetCurrentAccountDataCp(CharterPartyType.TimeCharterOut, "Ocean Owners", "Blue Sea Chartering");
            Assert.Equal(("Blue Sea Chartering", (int?)null), (sub.Account, sub.AccountInfo.AccountId));

            sub.Hire.DailyHire = 15000;
            timeCharter.ChangeDuration(CharterPartyType.TimeCharterOut, 90);
            timeCharter.ChangeUseMultiDuration(CharterPartyType.TimeCharterOut, true);
            Assert.Equal((double?)15000, sub.MultiItems.Single().DailyHire);
            timeCharter.InsertHireItem(CharterPartyType.TimeCharterOut, 0);
            (sub.MultiItems[0].Duration, sub.MultiItems[0].DailyHire) = (30, 12000);
            timeCharter.RaiseSheetUpdated();

            // By hand: the last period runs the other 60 days; 30 x 12,000 + 60 x 15,000 = 1,260,000
            // over 90 days, a daily hire of 14,000 in the base row; the head charter party has no periods.
            Assert.Equal(new double?[] { 30, 60 }, sub.MultiItems.Select(period => period.ActualDuration));
            Assert.Equal(14000, sub.BaseItems.Single().Hire.DailyHire.Value, 6);
            Assert.Equal(1260000, sub.BaseItems.Single().GrossHire.Value, 6);
            Assert.Empty(timeCharter.Sheet.HeadCp.MultiItems);
            timeCharter.DeleteHireItem(CharterPartyType.TimeCharterOut, 0);
            Assert.Equal(15000, sub.BaseItems.Single().Hire.DailyHire.Value, 6);
        }

        /// <summary>
        /// An operation voyage's hire and a new off-hire (the result section: the hire cell, then the
        /// off-hire cell, OffHireListDialog's New, VoyageOffHireItemWindow): 10,000 a day typed in the
        /// hire cell, the hire window's 2.5 % address commission, the bunker row's VLSFO at 600; due to,
        /// start 10 Mar 2024 00:00 and end 12 Mar 12:00 typed (each a bound field, whose update works
        /// the item out), 20 t in the VLSFO row, a surveyor's 1,500 in a row added; OK (the list adds a
        /// copy of the window's item), the list's OK, Save.
        /// </summary>
        [Fact]
        public void OffHireItemsHireBunkerAndOtherRowsAreKeptOnOk()
        {
            var operation = OperationWorkbookVM.Open(StartOperation(), WorkbookOpenType.Edit);
            var voyage = operation.SelectedOperation;
            var ports = voyage.Sheet.PortSection.Ports;
            (ports[0].Distance, ports[0].Speed, ports[0].WorkDuration, ports[1].Distance, ports[1].Speed, ports[1].WorkDuration) = (3120, 13, 4, 2880, 12, 4);
            voyage.Sheet.Items.Add(new Types.Bunker.BunkerExpense { BunkerType = BunkerType.Vlsfo, UnitPrice = new Types.Currency.CurrencyData(600) });
            voyage.Sheet.Hire.AdditionalRate = 2.5;
            var row = voyage.VoyageExpenseItems.Single();
            row.Hire = 10000;
            voyage.RefreshDaysApplicableForCommission();
            Assert.Equal(280000, row.HireExpense, 6);

            var offHire = new VoyageOffHireVM();
            offHire.Initialize(voyage, operation.Workbook, null, null, false);
            offHire.EditTarget.DueTo = "Main engine repair";
            offHire.EditTarget.StartTime = new DateTime(2024, 3, 10);
            offHire.ApplyOffHirePeriod();
            offHire.EditTarget.EndTime = new DateTime(2024, 3, 12, 12, 0, 0);
            offHire.ApplyOffHirePeriod();
            offHire.Bunkers.Single().Quantity = 20;
            offHire.AddOther(-1);
            (offHire.Others[0].Name, offHire.Others[0].Amount) = ("Surveyor", 1500);
            voyage.AddOffHireItem((OffHireItem)offHire.EditTarget.Clone());
            voyage.ApplyEdit();

            // By hand: 28 days (20 at sea, 8 in port) at 10,000, less the 2.5 days off hire: 255,000;
            // the off-hire's hire row 2.5 x 10,000 x (1 - 2.5 %) = 24,375; VLSFO 20 t x 600 = 12,000.
            Assert.Equal((2.5, 255000.0), (row.OffHire, row.HireExpense));
            operation.Save();
            var kept = OperationWorkbookVM.Open(operation.WorkbookId.Value, WorkbookOpenType.Edit).SelectedOperation.Sheet.OffHireItems.Single();
            var hire = kept.Hires.Single();
            Assert.Equal((2.5, 10000.0, 2.5), (hire.Duration.Value, hire.UnitHire.Value, hire.AddressCommissionRate.Value));
            Assert.Equal(24375, hire.NetHire.Value, 6);
            Assert.Equal((BunkerType.Vlsfo, 12000.0), (kept.Bunkers.Single().Type, kept.Bunkers.Single().Price.Value));
            Assert.Equal(("Surveyor", (double?)1500), (kept.Others.Single().Name, kept.Others.Single().Amount));
        }

        /// <summary>
        /// The operation voyage cargo grid (VoyageCargoControl's cargo and account cells) on the coal
        /// row and a second row typed "Iron Ore" (the rows numbered 1 and 2 in the grid's number
        /// column): the stored cargo Iron Ore picked on the coal row
        /// (CargoChanged, then the duplicated-name step, as the cargo already names a row), the
        /// account Ocean Owners picked; Save: the statistics list the voyage under Iron Ore; then a
        /// name typed on the first row that no stored cargo bears takes the cargo's id away.
        /// </summary>
        [Fact]
        public void CargoPickedInTheOperationVoyageIsItsRowsNameAndId()
        {
            var operation = OperationWorkbookVM.Open(StartOperation(), WorkbookOpenType.Edit);
            var voyage = operation.SelectedOperation;
            voyage.InsertCargo(1);
            var cargos = voyage.Sheet.CargoSection.Cargos;
            cargos[1].Cargo = "Iron Ore";
            Assert.Equal(new[] { 1, 2 }, cargos.Select(cargo => cargo.RowNumber));

            voyage.ValidateCargoChanged(0, "Iron Ore", 7);
            Assert.True(voyage.IsExistDuplicatedCargoName("Iron Ore"));
            voyage.ApplyDuplicatedCargoesId(null, 0, 7);
            voyage.ValidateAccountChanged(0, "Ocean Owners", 3);
            voyage.ApplyGridEditing();
            operation.Save();

            Assert.Equal(new[] { ("Iron Ore", "7"), ("Iron Ore", "7") }, cargos.Select(cargo => (cargo.CargoName ?? cargo.Cargo, cargo.CargoId)));
            Assert.Equal(("Ocean Owners", (int?)3), (cargos[0].Account, cargos[0].AccountInfo.AccountId));
            var stored = ServerStore.Records<OperationWorkbook>(OperationListVM.Kind).Get(operation.WorkbookId.Value);
            Assert.Equal(new[] { "Iron Ore" }, ViewModel.Statistics.OperationStatisticsCalculator.Calculate(stored, StatisticsBaseDateType.InOperation, new List<int?>()).Cargo.Distinct());

            voyage.ValidateCargoChanged(0, "Coking Coal", null);
            Assert.Equal(("Coking Coal", "Coking Coal", (string)null), (cargos[0].Cargo, cargos[0].CargoName, cargos[0].CargoId));
        }
    }
}
