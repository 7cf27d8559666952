using System;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Ets;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.ViewModel.Hire;
using Jaldevo.Tramper.ViewModel.Laytime;
using Jaldevo.Tramper.ViewModel.Vessel;
using Jaldevo.Types;
using Xunit;

namespace Jaldevo.Tramper.Tests
{
    public class EstimationTests : TestStore
    {
        /// <summary>
        /// A vessel kept in the vessel list: 13 kn in ballast, 12 kn laden; main engine VLSFO
        /// 24 t/day ballast, 28 laden, 3 idle, 5 working; sub engines MGO 1.5 t/day at sea, 1.5
        /// idle, 2.5 working. Read back as the vessel list window hands the picked one over.
        /// </summary>
        private static VesselData StoredVessel()
        {
            var vessel = new VesselData { Name = "Supra Ocean", Dwt = 58000 };
            vessel.VesselSpeeds.Add(new VesselSpeedItem { BallastSpeed = 13, LadenSpeed = 12 });
            var consumption = vessel.GetConsumption(default(SpeedType));
            consumption.VesselMainConsumption1 = new VesselDataMainConsumption { BunkerType = BunkerType.VLSFO, Ballast = 24, Laden = 28, Idle = 3, Work = 5 };
            consumption.VesselSubConsumption1 = new VesselDataSubConsumption { BunkerType = BunkerType.MGO, Sea = 1.5, Idle = 1.5, Work = 2.5 };
            return new VesselListVM().ReadVesselData(VesselListVM.StoreVessel(vessel));
        }

        private static WorkbookVM NewWorkbook(SheetType sheetType, string title)
        {
            var workbookVM = new WorkbookVM { WorkbookId = WorkbookVM.CreateNew(null, sheetType, title) };
            workbookVM.Load(WorkbookOpenType.Edit, null);
            return workbookVM;
        }

        /// <summary>
        /// A voyage estimate of soybeans loaded at Santos for the discharging port given, built as
        /// the sheet's grids and windows build it.
        /// </summary>
        private static WorkbookVM SantosVoyage(string dischargingPort)
        {
            var workbookVM = NewWorkbook(SheetType.Voyage, "Supra Santos-" + dischargingPort);
            var voyageVM = (VoyageVM)workbookVM.ActiveSheet;

            // Cargo and ports as the grids' Append buttons add the rows and their cells take the
            // values (each cell edit works the result out again); the rotation types as the port
            // grid's rotation type cells set them: the legs laden or in ballast follow from them.
            voyageVM.InsertCargo(voyageVM.Cargoes.Count);
            var cargo = voyageVM.Cargoes.Single();
            (cargo.Cargo, cargo.Quantity, cargo.Freight, cargo.AComm) = ("Soybeans", 55000, 35, 3.75);
            voyageVM.RecalcLoadDurationUnitTime();
            var ports = voyageVM.VoyageSheet.PortSection.Ports;
            foreach (var (code, rotation, distance, work, charge) in new[] { ("BRSSZ", PortRotationType.LoadingOnly, 3120.0, 3.0, 60000.0), (dischargingPort, PortRotationType.DischargingOnly, 10368.0, 4.0, 80000.0) })
            {
                voyageVM.InsertPort(ports.Count);
                var port = ports.Last();
                (port.Port, port.RotationType, port.Distance, port.IdleDuration, port.WorkDuration, port.PortChargeLumpSum) = (PortCatalog.Find(code), rotation, distance, 1, work, charge);
                voyageVM.RecalcLoadDurationUnitTime();
            }

            // The vessel picked in the vessel list; the unit prices typed in the bunker rows; the
            // daily hire typed in the result's hire cell.
            voyageVM.UpdateVessel(StoredVessel());
            foreach (var (type, price) in new[] { (BunkerType.VLSFO, 550.0), (BunkerType.MGO, 800.0) })
            {
                voyageVM.BunkerExpenses.Single(row => row.BunkerType == type).UnitPrice.Value = price;
                voyageVM.UpdateBunkerExpenseUnitPrice(type);
            }
            voyageVM.VoyageExpenseVM.UnitHire = 11000;
            voyageVM.UpdateHireFromSoa();
            return workbookVM;
        }

        [Fact]
        public void VoyageEstimateWithPickedVesselAndHireGivesProfitAndTceAndIsStored()
        {
            var workbookVM = SantosVoyage("CNTAO");
            var voyageVM = (VoyageVM)workbookVM.ActiveSheet;

            // By hand: sea days 3,120 / (13 x 24) = 10 in ballast to the loading port + 10,368 /
            // (12 x 24) = 36 laden to the discharging port = 46; port days (1 + 3) + (1 + 4) = 9;
            // total 55 days.
            // VLSFO 10 x 24 + 36 x 28 + 2 idle x 3 + 7 working x 5 = 1,289 t x 550 = 708,950;
            // MGO 46 x 1.5 + 2 x 1.5 + 7 x 2.5 = 89.5 t x 800 = 71,600; bunkers 780,550.
            // Revenue 55,000 x 35 = 1,925,000; commission 3.75% = 72,187.5; port charges 140,000;
            // hire 11,000 x 55 = 605,000.
            // Profit 1,925,000 - 72,187.5 - 780,550 - 140,000 - 605,000 = 327,262.5;
            // TCE (1,925,000 - 72,187.5 - 780,550 - 140,000) / 55 = 932,262.5 / 55 = 16,950.23.
            Assert.Equal(780550, voyageVM.VoyageExpenseVM.BunkerExpense);
            Assert.Equal(327262.5, voyageVM.VoyageExpenseVM.Profit);
            Assert.Equal(16950.23, voyageVM.VoyageExpenseVM.CharterBase.Value, 2);
            // Each port's sea days, as the port grid's sea column shows them.
            Assert.Equal(new[] { 10, 36.0 }, voyageVM.VoyageSheet.PortSection.Ports.Select(port => port.SeaDays));
            // The analyzer on a copy of the sheet (WorkbookWindow.VoyageTools.cs): its bunker rows carry
            // the unit price of each of the sheet's bunkers, a bunker column each.
            var bunkerRow = new VoyageAnalysisVM { SheetData = (VoyageSheet)voyageVM.VoyageSheet.Clone() }.BunkerItems[0];
            Assert.Equal(new double?[] { 550, 800, null, null, null },
                new[] { bunkerRow.Bunker1UnitPrice, bunkerRow.Bunker2UnitPrice, bunkerRow.Bunker3UnitPrice, bunkerRow.Bunker4UnitPrice, bunkerRow.Bunker5UnitPrice });

            workbookVM.Save();
            var loaded = new WorkbookVM { WorkbookId = workbookVM.WorkbookId };
            loaded.Load(WorkbookOpenType.Edit, null);
            var loadedVoyage = (VoyageVM)loaded.ActiveSheet;
            Assert.Equal(327262.5, loadedVoyage.VoyageExpenseVM.Profit);
            Assert.Equal(16950.23, loadedVoyage.VoyageExpenseVM.CharterBase.Value, 2);
            // The reopened sheet's vessel, as To Operation's vessel check (WorkbookWindow.ValidationAndVoyage.cs
            // ToOperation) and Edit Vessel's choice of the vessel list entry read it.
            Assert.Equal("Supra Ocean", loadedVoyage.Vessel?.Name);
            Assert.Equal("Supra Ocean", VesselListVM.ReadStoredVessel(loadedVoyage.VesselMasterId.Value).Name);

            // The cargo's ports typed in the cargo grid; the result's freight tax button
            // (WorkbookWindow.VoyageDialogs.cs OpenFreightTax): a row the cargo at Santos and at Qingdao;
            // 2% typed at Santos and 1% at Qingdao, OK: the cargo's loading and discharging freight
            // tax, brokerage kept (a by-unit rate type picked at Santos leaves the row its 2%); the
            // result's freight tax 1,925,000 x 3% = 57,750.
            var cargo = voyageVM.VoyageSheet.CargoSection.Cargos.Single();
            (cargo.LoadingPort, cargo.DischargingPort) = (PortCatalog.Find("BRSSZ"), PortCatalog.Find("CNTAO"));
            var freightTax = new CommissionVM();
            freightTax.Initialize(CommissionType.Freight, (VoyageCargoSection)voyageVM.VoyageSheet.Cargo.Clone(), (VoyagePortSection)voyageVM.VoyageSheet.Ports.Clone(), null);
            Assert.Equal(new[] { "Santos", "Qingdao" }, freightTax.PortCommissionItems.Select(row => row.Port));
            (freightTax.PortCommissionItems[0].Rate, freightTax.PortCommissionItems[1].Rate) = (2, 1);
            freightTax.UpdateRowData();
            freightTax.UpdateCargoPortRateType(0, CommissionRateType.ByUnit);
            freightTax.Apply();
            voyageVM.SetSelectedValuesVoyageCargoCommission(freightTax.VoyageCargoSection);
            cargo = voyageVM.VoyageSheet.CargoSection.Cargos.Single();
            Assert.Equal((2.0, 1.0, null), (cargo.FrtTax, cargo.FrtTax2, cargo.Brokerage));
            Assert.Equal(57750, voyageVM.VoyageExpenseVM.FreightTax);

            // The result's liner term button (WorkbookWindow.VoyageDialogs.cs OpenLinerTerm): the same
            // two rows; 1.5% typed at Santos and 0.5% at Qingdao, OK: the cargo's loading and
            // discharging liner term; the result's liner term 1,925,000 x 2% = 38,500, an expense:
            // profit 327,262.5 - 57,750 - 38,500 = 231,012.5.
            var linerTerm = new CommissionVM();
            linerTerm.Initialize(CommissionType.LinerTerm, (VoyageCargoSection)voyageVM.VoyageSheet.Cargo.Clone(), (VoyagePortSection)voyageVM.VoyageSheet.Ports.Clone(), null);
            Assert.Equal(new[] { "Santos", "Qingdao" }, linerTerm.PortCommissionItems.Select(row => row.Port));
            (linerTerm.PortCommissionItems[0].Rate, linerTerm.PortCommissionItems[1].Rate) = (1.5, 0.5);
            linerTerm.UpdateRowData();
            linerTerm.Apply();
            voyageVM.SetSelectedValuesVoyageCargoCommission(linerTerm.VoyageCargoSection);
            cargo = voyageVM.VoyageSheet.CargoSection.Cargos.Single();
            Assert.Equal((1.5, 0.5, 2.0), (cargo.LinerTerm, cargo.LinerTermDiscount, cargo.FrtTax));
            Assert.Equal(38500, voyageVM.VoyageExpenseVM.LinerTerm);
            Assert.Equal(231012.5, voyageVM.VoyageExpenseVM.Profit);

            // The result's CEV button (WorkbookWindow.DialogBindings.cs ApplyCev), 3,000 a month over the
            // 55 days, with 12,000 of demurrage at Qingdao kept by the laytime window: the CEV and
            // dem/des cells show 5,500 and 12,000, as the profit counts them.
            voyageVM.VoyageSheet.PortSection.Ports[1].Demurrage = 12000;
            voyageVM.SetCev(new Cev { Rate = 3000, RateType = CevRateType.Monthly });
            Assert.Equal(((double?)5500, (double?)12000), (voyageVM.VoyageExpenseVM.C_Ev, voyageVM.VoyageExpenseVM.Dem_Des_Ldt));
            Assert.Equal(237512.5, voyageVM.VoyageExpenseVM.Profit);

            // The port grid's Sea Margin button (WorkbookWindow.VoyageMargins.cs ShowSeaMargin): the window
            // on a copy of the sheet; Qingdao's use-margin box ticked and 5 typed in the margin box
            // (each gives the ports that use the margin the window's); OK takes the copy's ports into
            // the sheet, which is worked out again: Qingdao's 36 days at sea are 5% longer, 37.8.
            var seaMargin = new Jaldevo.Tramper.ViewModel.Margin.VoyageSeaMarginVM((VoyageSheet)voyageVM.VoyageSheet.CloneProperties(), true);
            seaMargin.PortItems[1].UseMargin = true;
            seaMargin.ReCalculateGridValue();
            seaMargin.Margin = 5;
            seaMargin.ReSetCellValue();
            Assert.Equal(new[] { 0, 0.0 }, voyageVM.VoyageSheet.PortSection.Ports.Select(port => port.SeaMargin));
            voyageVM.SetSelectedValuesVoyagePortSection(seaMargin.VoyagePortSection);
            workbookVM.Calculate();
            Assert.Equal(new[] { 0, 5.0 }, voyageVM.VoyageSheet.PortSection.Ports.Select(port => port.SeaMargin));
            Assert.Equal(new[] { 10, 37.8 }, voyageVM.VoyageSheet.PortSection.Ports.Select(port => Math.Round(port.SeaDays, 6)));
        }

        [Fact]
        public void VoyageSheetWantsFreightForEachCargoAndRemovesOnlyAFocusedPortRow()
        {
            var voyageVM = (VoyageVM)SantosVoyage("CNTAO").ActiveSheet;

            // A cargo row inserted before the focused soybeans row, given a quantity and no
            // freight: the sheet is not valid (as the analyzer's button checks it) for want of
            // freight; the focused new row removed, it is valid again.
            Assert.True(voyageVM.Voyage.IsValid());
            voyageVM.InsertCargo(0);
            voyageVM.Cargoes[0].Quantity = 10000;
            voyageVM.RecalcLoadDurationUnitTime();
            Assert.False(voyageVM.Voyage.IsValid());
            Assert.Equal(SheetStatus.FREIGHTINFO, voyageVM.Voyage.SheetStatus);
            voyageVM.RemoveCargo(0);
            Assert.True(voyageVM.Voyage.IsValid());
            Assert.Equal("Soybeans", voyageVM.Cargoes.Single().Cargo);
            // Remove with no port row focused (the port grid clears its current row after each
            // of its buttons, so the handler passes -1): no row is taken out.
            voyageVM.RemovePort(-1);
            Assert.Equal(new[] { "Santos", "Qingdao" }, voyageVM.VoyageSheet.PortSection.Ports.Select(port => port.Port.Name));
        }

        /// <summary>
        /// The voyage port grid's Up on Qingdao, then the cargo and port grids' Clear, as the voyage
        /// control's handlers call them (VoyageControl.Members.cs): the sheet is worked out again
        /// after each, and kept so after saving and reopening.
        /// </summary>
        [Fact]
        public void VoyagePortRowMovedAndSheetClearedAreKeptAfterReopening()
        {
            var workbookVM = SantosVoyage("CNTAO");
            var voyageVM = (VoyageVM)workbookVM.ActiveSheet;
            voyageVM.MovePort(1, 0);
            // Qingdao first: the leg to it and the leg on to Santos, where the cargo is loaded, are both in ballast.
            Assert.Equal(new[] { false, false }, voyageVM.VoyageSheet.PortSection.Ports.Select(port => port.Laden));
            workbookVM.Save();

            var loaded = new WorkbookVM { WorkbookId = workbookVM.WorkbookId };
            loaded.Load(WorkbookOpenType.Edit, null);
            voyageVM = (VoyageVM)loaded.ActiveSheet;
            Assert.Equal(new[] { "Qingdao", "Santos" }, voyageVM.VoyageSheet.PortSection.Ports.Select(port => port.Port.Name));
            voyageVM.ClearCargoes();
            voyageVM.ClearPorts();
            Assert.Equal(0, voyageVM.VoyageExpenseVM.TotalDays);
            loaded.Save();

            var cleared = new WorkbookVM { WorkbookId = workbookVM.WorkbookId };
            cleared.Load(WorkbookOpenType.Edit, null);
            Assert.Empty(((VoyageVM)cleared.ActiveSheet).Cargoes);
            Assert.Empty(((VoyageVM)cleared.ActiveSheet).VoyageSheet.PortSection.Ports);
        }

        /// <summary>
        /// The voyage port grid's link and unlink (the host's handlers, VoyageControl.Links.cs): the
        /// focused port and the port under it linked, kept after saving and reopening; unlinked
        /// from the focused port, which is the upper one (the grid hides the linked one); moved, the
        /// upper port takes the linked one with it.
        /// </summary>
        [Fact]
        public void VoyagePortsLinkedAndUnlinkedAreKeptAfterReopening()
        {
            var workbookVM = NewWorkbook(SheetType.Voyage, "Linked Santos");
            var voyageVM = (VoyageVM)workbookVM.ActiveSheet;
            var ports = voyageVM.VoyageSheet.PortSection.Ports;
            foreach (var rotation in new[] { PortRotationType.LoadingOnly, PortRotationType.LoadingOnly, PortRotationType.DischargingOnly })
            {
                voyageVM.InsertPort(ports.Count);
                (ports.Last().Port, ports.Last().RotationType) = (PortCatalog.Find(rotation == PortRotationType.LoadingOnly ? "BRSSZ" : "CNTAO"), rotation);
            }
            voyageVM.LinkPorts(ports[0], ports[1]);
            workbookVM.Save();

            WorkbookVM Reopen()
            {
                var loaded = new WorkbookVM { WorkbookId = workbookVM.WorkbookId };
                loaded.Load(WorkbookOpenType.Edit, null);
                return loaded;
            }
            // The lower port carries the link, to the upper port's sync id: the grid's filter hides
            // it (GuideLinking), its border goes to the upper port (IsLinkedWith), HasTopLink holds.
            var reopened = Reopen();
            var linked = ((VoyageVM)reopened.ActiveSheet).VoyageSheet.PortSection.Ports;
            Assert.Equal(new[] { false, true, false }, linked.Select(port => port.GuideLinking()));
            Assert.True(linked[0].IsLinkedWith(linked[1]));
            Assert.Equal(new[] { false, true, false }, linked.Select(port => linked.HasTopLink(port)));

            // A port put before the upper one (the grid's Insert, it focused), then Down on the upper
            // port (the grid's visible rows 1 to 2, list rows 1 to 3: VoyageControl.Members.cs
            // PortListIndex): it takes the port linked under it past Qingdao.
            ((VoyageVM)reopened.ActiveSheet).InsertPort(0);
            linked[0].Port = PortCatalog.Find("SGSIN");
            ((VoyageVM)reopened.ActiveSheet).MovePort(1, 3);
            Assert.Equal(new[] { "Singapore", "Qingdao", "Santos", "Santos" }, linked.Select(port => port.Port.Name));
            Assert.True(linked[2].IsLinkedWith(linked[3]));

            ((VoyageVM)reopened.ActiveSheet).UnlinkPort(linked[2]);
            reopened.Save();
            Assert.All(((VoyageVM)Reopen().ActiveSheet).VoyageSheet.PortSection.Ports, port => Assert.False(port.IsLinked || port.LinkedSyncId != null));

            // The upper port of a link removed: the port linked under it is no longer hidden.
            var relinked = (VoyageVM)reopened.ActiveSheet;
            relinked.LinkPorts(linked[0], linked[1]);
            relinked.RemovePort(0);
            Assert.False(linked[0].GuideLinking());
        }

        /// <summary>
        /// The voyage sheet's freight simulator button, past its checks (WorkbookWindow.VoyageTools.cs:90-124):
        /// the simulator window on a copy of the sheet and its vessel (its constructor: SetDatas), the
        /// total expected profit typed, Apply; on close the sheet takes the simulator's cargo section.
        /// </summary>
        [Fact]
        public void FreightSimulatorFindsTheFreightOfTheExpectedProfitAndTheSheetTakesIt()
        {
            var voyageVM = (VoyageVM)SantosVoyage("CNTAO").ActiveSheet;
            Assert.True(voyageVM.Voyage.IsValid() && !voyageVM.IsDirtyVoyage());
            var simulator = new FreightSimulatorVM();
            simulator.SetDatas((VoyageSheet)voyageVM.VoyageSheet.Clone(), voyageVM.SelectedVessel?.Clone());
            Assert.Equal(327262.5, simulator.CurrentProfit.Value, 6);

            // By hand (the sheet above): a dollar more of freight on 55,000 t brings 55,000 less the
            // 3.75% commission = 52,937.5; 380,200 wanted is 52,937.5 above 327,262.5: freight 36.
            simulator.ExpectedProfit = 380200;
            Assert.Equal(36, simulator.Items.Single().Freight.Value, 6);
            Assert.True(simulator.IsValid().IsValid);
            voyageVM.SetSelectedValuesVoyageCargoCommission(simulator.GetSelectedVoyageCargoSection());
            Assert.Equal(380200, voyageVM.VoyageExpenseVM.Profit.Value, 6);
        }

        /// <summary>
        /// The voyage sheet's loadable quantity calculator (WorkbookWindow.VoyageTools.cs:72-82), opened
        /// on a copy of a new sheet's quantity, which holds no vessel, with the sheet's vessel (its
        /// window's constructor: Init); its loading density type and the densities typed; on closing
        /// the sheet takes the copy (ApplyLoadableQuantity), which the workbook keeps.
        /// </summary>
        [Fact]
        public void LoadableQuantityCalculatorHandsItsVesselAndDensitiesToTheSheet()
        {
            var workbookVM = NewWorkbook(SheetType.Voyage, "Loadable");
            var voyageVM = (VoyageVM)workbookVM.ActiveSheet;
            voyageVM.UpdateVessel(StoredVessel());
            var calculator = new LoadableQuantityVM();
            calculator.Init((LoadableQuantity)voyageVM.VoyageSheet.LoadableQuantity.Clone(), voyageVM.SelectedVessel ?? voyageVM.VoyageSheet.VesselSection);
            var quantity = calculator.LoadableQuantity;
            (quantity.LoadingDensityType, quantity.LoadingDensity, quantity.DischargingDensity) = (DensityType.ApiGravity, 32, 0.86);
            voyageVM.ApplyLoadableQuantity(calculator.LoadableQuantity);
            workbookVM.Save();

            var reopened = new WorkbookVM { WorkbookId = workbookVM.WorkbookId };
            reopened.Load(WorkbookOpenType.Edit, null);
            var kept = ((VoyageVM)reopened.ActiveSheet).VoyageSheet.LoadableQuantity;
            Assert.Equal(("Supra Ocean", DensityType.ApiGravity, 32.0, 0.86), (kept.Vessel?.Name, kept.LoadingDensityType, kept.LoadingDensity, kept.DischargingDensity));
        }

        /// <summary>
        /// The voyage sheet's laytime on its loading port (the port grid's LD rate button,
        /// WorkbookWindow.ValidationAndVoyage.cs:220-249): the laytime window on the sheet (InitializeControl,
        /// LaytimeWindow.xaml.cs:141-166), its estimation tab picked (TcMain_SelectionChanged); the
        /// page's cells typed, the CP amount last (its SourceUpdated: UpdateCPAmount, Recalculate); OK
        /// hands the port section back with the laytimes kept (LaytimeWindow.Members.cs:79).
        /// </summary>
        [Fact]
        public void EstimationLaytimePageGivesTheDespatchThatThePortKeepsOnOk()
        {
            var workbookVM = SantosVoyage("CNTAO");
            var voyageVM = (VoyageVM)workbookVM.ActiveSheet;
            workbookVM.Save();
            var laytimes = new LaytimeListVM();
            laytimes.SetVoyageSheet(voyageVM.Sheet);
            laytimes.SelectPort(voyageVM.Sheet.PortSection.Ports[0].Port);
            laytimes.SelectMode(LaytimeMode.Estimation);
            var page = (LaytimeEstimationVM)laytimes.CurrentLaytime;
            var estimation = page.Estimation;
            (estimation.Quantity, estimation.ActualLDDay, estimation.DespatchRate, estimation.CPAmount1) = (55000, 3, 10000, 11000);
            page.UpdateCPAmount();
            page.Recalculate();

            // By hand: 55,000 t at 11,000 t a day = 5 days allowed; 3 used; 2 days saved x 10,000 =
            // 20,000 despatch.
            Assert.Equal((5.0, 3.0, 20000.0), (estimation.LaytimeAllowed.Value, estimation.LaytimeUsed.Value, estimation.DespatchAmount.Value));
            laytimes.SaveToVoyageSheet();
            voyageVM.SetSelectedValuesVoyagePortSection(laytimes.VoyageSheet.PortSection);
            Assert.True(workbookVM.IsModified);
            workbookVM.Save();
            var reopened = new WorkbookVM { WorkbookId = workbookVM.WorkbookId };
            reopened.Load(WorkbookOpenType.Edit, null);
            var port = ((VoyageVM)reopened.ActiveSheet).VoyageSheet.PortSection.Ports[0];
            Assert.Equal((LaytimeMode.Estimation, 20000.0), (port.Laytime.Mode, port.Despatch.Value));
        }

        /// <summary>
        /// The voyage sheet's bunker simulator button (WorkbookWindow.VoyageMargins.cs:165-186): its checks,
        /// then the simulator window on a copy of the sheet with the sheet's vessel, which loads its
        /// view model when it is shown (VoyageBunkerSimulatorWindow.xaml.cs:76).
        /// </summary>
        [Fact]
        public void VoyageBunkerSimulatorPricesTheBunkersTheSheetBurns()
        {
            var voyageVM = (VoyageVM)SantosVoyage("CNTAO").ActiveSheet;
            Assert.Equal("VLSFO", voyageVM.VoyageData.FuelType);
            Assert.Equal(2, voyageVM.VoyageData.Itinerary.PortList.Count(port => port.SpeedDataFOCList != null));
            // This year's CII record of the vessel, entered in the vessel dialog's CII tab and saved:
            // 40,000 nm, 200 days at sea, 3,000 t VLSFO.
            var year = DateTime.Now.Year;
            var cii = new VesselCiiVM();
            cii.Load(voyageVM.VoyageData.VesselData, null, null);
            var record = (Jaldevo.Tramper.Types.Cii.VesselCiiRecordItem)cii.Items.Single(item => item.Year == year).Clone();
            (record.Distance, record.SeaDuration, record.Vlsfo) = (40000, 200, 3000);
            cii.EditItem(record);
            cii.Save();

            var simulator = new VoyageBunkerSimulatorVM(SheetContractResolver.Copy(voyageVM.VoyageSheet), voyageVM.VoyageData.VesselData, true);
            simulator.Load();

            // As the sheet works them out (above): VLSFO 1,289 t x 550 = 708,950; MGO 89.5 t x 800 =
            // 71,600; total 780,550, over 55 days: 1,289 / 55 = 23.44 t of VLSFO a day.
            var prices = simulator.BunkerSimulator.PriceLines.Items;
            Assert.Equal(new (BunkerType?, double?, double?)[] { (BunkerType.VLSFO, 1289, 708950), (BunkerType.MGO, 89.5, 71600) },
                prices.Where(line => line.Type != null).Select(line => (line.Type, Round(line.Quantity), Round(line.Price))));
            Assert.Equal(780550, prices.Last().TotalPrice.Value, 6);
            Assert.Equal(23.44, simulator.BunkerSimulator.ConsumptionLines.Items.First().CpDay.Value, 2);

            // The emission tab's CII section, a row a year from 2023: the vessel (58,000 DWT, rated as
            // a bulk carrier) has a reference CII of 4,745 x 58,000^-0.622 = 5.1687, required from 2026
            // 11% less: 4.6002. This year's record, 3,000 t x 3.151 = 9,453 t CO2 over 40,000 nm:
            // 9,453e6 / (58,000 x 40,000) = 4.0746, 0.886 of the required, B; the voyage alone burns
            // 1,289 t VLSFO and 89.5 t MGO, 4,061.639 + 286.937 = 4,348.576 t CO2 over 13,488 nm:
            // 5.5587, 1.208, E; with it the year has 13,801.576 t over 53,488 nm: 4.4488, 0.967, C.
            var section = simulator.CiiSection;
            Assert.Equal(Enumerable.Range(2023, year - 2022).Reverse(), section.Items.Select(row => row.Year));
            var thisYear = section.Items.First();
            Assert.Equal((53488d, 13801.576, "C"), (thisYear.Distance.Value, Math.Round(thisYear.Emission.Value, 6), thisYear.CiiRating));
            Assert.Equal((4.4488, 5.1687), (Math.Round(thisYear.AttainedCii.Value, 4), Math.Round(thisYear.ReferenceCii.Value, 4)));
            Assert.Equal(("B", "E", "C"), (section.RatingUptoCommencingCurrentVoyage, section.RatingOfCurrentVoyage, section.RatingAfterCompletionOfCurrentVoyage));
        }

        private static double? Round(double? value) => value == null ? null : Math.Round(value.Value, 6);

        /// <summary>
        /// The bunker simulator's EU ETS section on a voyage from Santos into Rotterdam, which arrives
        /// on 1 March 2025 (the port grid's arrival cell): Rotterdam marked an EU port in the port's
        /// allowance option dialog (VoyageBunkerSimulatorWindow.xaml.cs:414), the window refreshed, and
        /// 80 typed in the unit price row.
        /// </summary>
        [Fact]
        public void EuEtsAllowancesCountHalfThePassageIntoTheEuAndTheWholeStay()
        {
            var voyageVM = (VoyageVM)SantosVoyage("NLRTM").ActiveSheet;
            voyageVM.VoyageSheet.PortSection.Ports[1].Arrival = new DateTime(2025, 3, 1);
            var simulator = new VoyageBunkerSimulatorVM(SheetContractResolver.Copy(voyageVM.VoyageSheet), voyageVM.VoyageData.VesselData, true);
            simulator.Load();

            simulator.ChangePortEuEtsOption(simulator.Sheet.PortItems[1], PortAllowanceOption.EU_PORT, PortAllowanceOption.EU_PORT, EuEtsPeriodType.Period);
            var euEts = simulator.EuEtsSection.Calculate();
            euEts.UnitPrice.UnitPrice = 80;

            // By hand: laden passage 10,368 nm / (12 kn x 24) = 36 days: VLSFO 36 x 28 = 1,008 t x 3.151
            // + MGO 36 x 1.5 = 54 t x 3.206 = 3,349.332 t CO2, half of it into the EU = 1,674.666;
            // the stay, 1 idle + 4 working days: VLSFO 3 + 20 = 23 t x 3.151 + MGO 1.5 + 10 = 11.5 t
            // x 3.206 = 109.342, all of it. Santos is outside the EU. 2025's phase-in 70%:
            // (1,674.666 + 109.342) x 0.7 = 1,248.8056 allowances; x 80 = 99,904.448.
            Assert.Equal(1248.8056, euEts.TotalItems[2].AppliedQuantity.Value, 4);
            Assert.Equal(99904.448, euEts.TotalAmount.Value, 3);
        }

        [Fact]
        public void LegsAreLadenFromALoadingPortWhileCargoIsOnBoard()
        {
            var voyageVM = (VoyageVM)NewWorkbook(SheetType.Voyage, "Rotation").ActiveSheet;
            var ports = voyageVM.VoyageSheet.PortSection.Ports;
            // Ports appended and given their rotation types in the port grid (the others left as
            // the new row has it): open position, loading port, canal, two discharging ports, a
            // second loading port, its discharging port, the next open position.
            var rotation = new PortRotationType?[] { null, PortRotationType.LoadingOnly, null, PortRotationType.DischargingOnly,
                PortRotationType.DischargingOnly, PortRotationType.LoadingOnly, PortRotationType.DischargingOnly, null };
            foreach (var rotationType in rotation)
            {
                voyageVM.InsertPort(ports.Count);
                if (rotationType != null)
                    ports.Last().RotationType = rotationType.Value;
                voyageVM.RecalcLoadDurationUnitTime();
            }

            // In ballast to the first loading port; laden through the canal to both discharging
            // ports (the next cargo port after the first discharges too); in ballast from the
            // last discharge to the second loading port; laden to its discharging port; in
            // ballast on to the open position.
            Assert.Equal(new[] { false, false, true, true, true, false, true, false }, ports.Select(port => port.Laden));
        }

        [Fact]
        public void VoyageIlohcBallastBonusEmissionAndHireWindowRateReachTheProfit()
        {
            var workbookVM = NewWorkbook(SheetType.Voyage, "Handy");
            var voyageVM = (VoyageVM)workbookVM.ActiveSheet;
            // The cargo and port rows as the grids' Append buttons add them, their cells typed.
            voyageVM.InsertCargo(0);
            (voyageVM.Cargoes[0].Cargo, voyageVM.Cargoes[0].Quantity, voyageVM.Cargoes[0].Freight) = ("Steel", 10000, 20);
            var ports = voyageVM.VoyageSheet.PortSection.Ports;
            voyageVM.InsertPort(0);
            voyageVM.InsertPort(1);
            (ports[0].Port, ports[0].WorkDuration, ports[1].Port) = (PortCatalog.Find("KRUSN"), 10, PortCatalog.Find("KRPUS"));
            voyageVM.RecalcLoadDurationUnitTime();

            // Each as its window hands it over on OK.
            voyageVM.SetBonus(null, 5000);
            voyageVM.SetBallastBonus(new BallastBonus { UseLumpsum = true, Lumpsum = 20000 });
            var emission = new Emission { Total = 7500 };
            voyageVM.SetEmissions(emission);
            var hireVM = new VoyageHireVM();
            hireVM.Initialize((VoyageSheet)voyageVM.VoyageSheet.Clone(), WorkbookType.Unknown);
            hireVM.ChangeHireItemUnitHire(9000);
            voyageVM.SetSelectedValuesHireCommission(hireVM.Data, hireVM.PortSection, hireVM.Voyage.Hire);

            // Revenue 10,000 x 20 = 200,000; 10 days; hire 9,000 x 10 = 90,000;
            // profit 200,000 - 5,000 - 20,000 - 7,500 - 90,000 = 77,500.
            var expense = voyageVM.VoyageExpenseVM;
            Assert.Equal(new double?[] { 5000, 20000, 7500, 9000 }, new[] { expense.B_Hsd_s, expense.BallastBonus, expense.Emission, expense.UnitHire });
            Assert.Equal(77500, expense.Profit);
            // The analyzer, opened on a copy of the (valid) sheet: its middle row, at the sheet's
            // freight, quantity and hire, gives the sheet's profit.
            Assert.True(voyageVM.Voyage.IsValid());
            var analysisVM = new VoyageAnalysisVM { SheetData = (VoyageSheet)voyageVM.VoyageSheet.Clone() };
            Assert.Equal(77500, ((VoyageAnalysisViewItem)analysisVM.Items[analysisVM.Items.Count / 2]).ProfitLoss);

            // A bonus given in detail counts with its net amount: 20,000 less 2.5% = 19,500.
            voyageVM.SetBallastBonus(new BallastBonus { Gross = 20000, AddressCommissionRate = 0.025, NetBB = 19500 });
            Assert.Equal(78000, expense.Profit);
        }

        [Fact]
        public void DuplicatedSheetSharesNothingWithTheSheet()
        {
            var workbookVM = NewWorkbook(SheetType.Voyage, "Copies");
            var voyageVM = (VoyageVM)workbookVM.ActiveSheet;
            voyageVM.InsertCargo(0);
            (voyageVM.Cargoes[0].Cargo, voyageVM.Cargoes[0].Quantity, voyageVM.Cargoes[0].Freight) = ("Steel", 10000, 20);

            // The duplicate holds the cargo; its quantity edited, the original keeps its own.
            workbookVM.duplicateSheet(voyageVM.Sheet, false, false);
            var duplicate = (VoyageVM)workbookVM.SheetVMs[1];
            Assert.Equal(("Steel", 10000.0), (duplicate.Cargoes[0].Cargo, duplicate.Cargoes[0].Quantity.Value));
            duplicate.Cargoes[0].Quantity = 5000;
            Assert.Equal(10000, voyageVM.Cargoes[0].Quantity);
        }

        /// <summary>
        /// A sheet renamed in its tab (SheetTabControl's SelectedSheetNameChanging, taken by the
        /// workbook window): the tab's header is told, and the name is kept after the workbook is
        /// saved and opened again, and shown in the estimation list.
        /// </summary>
        [Fact]
        public void RenamedSheetKeepsItsNameAfterReopeningAndInTheList()
        {
            var workbookVM = NewWorkbook(SheetType.Voyage, "Renamed");
            var sheet = workbookVM.ActiveSheet;
            Assert.PropertyChanged((System.ComponentModel.INotifyPropertyChanged)sheet, nameof(sheet.Name), () => workbookVM.RenameSheet(sheet, "Santos-Qingdao"));
            Assert.True(workbookVM.IsModified);
            workbookVM.Save();

            var reopened = new WorkbookVM { WorkbookId = workbookVM.WorkbookId };
            reopened.Load(WorkbookOpenType.Edit, null);
            Assert.Equal("Santos-Qingdao", reopened.ActiveSheet.Name);
            var list = new EstimationListVM();
            list.RefreshWorkbook();
            Assert.Equal(new[] { "Santos-Qingdao" }, list.FolderTabData.SheetList.Select(row => row.SheetName));
        }

        /// <summary>
        /// The open type reaches the sheets (the grids open cells only on a sheet in edit, To
        /// Distance and the currency rates only on an editable one) and the cargo relet port rows
        /// (their distance, speed and laytime cells open only on a point type row); the read-only
        /// toggle's edit mode (SetReadWrite) opens them again. The cargo relet sheet's two ports are
        /// linked before the first save; each sheet keeps the id it was given when inserted, its own, and
        /// the sheet tab's Duplicate of the cargo relet sheet has its own at once, for its link.
        /// </summary>
        [Fact]
        public void SheetsAndCargoReletPortRowsTakeInputOnlyInAWorkbookOpenedForEdit()
        {
            var workbookVM = NewWorkbook(SheetType.Voyage, "Modes");
            workbookVM.InsertSheet(1, SheetType.CargoRelet);
            var relet = (CargoReletVM)workbookVM.ActiveSheet;
            relet.InsertPort(0);
            relet.InsertPort(1);
            // The port grid's link asks first for the sheet's ParentId (CargoReletPortControl.LinksAndRows.cs
            // BtnLink_Click): the sheet inserted has it before the workbook is saved, and keeps it.
            var parentId = relet.ParentId;
            Assert.False(string.IsNullOrEmpty(parentId));
            relet.LinkPorts(relet.CargoReletPorts[0], relet.CargoReletPorts[1]);
            workbookVM.InsertSheet(2, SheetType.TimeCharter);
            workbookVM.duplicateSheet(relet.Sheet, false, false);
            Assert.Equal(new[] { parentId, "4" }, workbookVM.SheetVMs.OfType<CargoReletVM>().Select(sheet => sheet.ParentId));
            workbookVM.Save();
            static bool[] EditState(WorkbookVM workbook) => workbook.SheetVMs.SelectMany(sheet => sheet switch
            {
                VoyageVM voyage => new[] { voyage.IsEdit, voyage.IsEditable }.AsEnumerable(),
                CargoReletVM cargoRelet => new[] { cargoRelet.IsEdit, cargoRelet.IsEditable }.Concat(cargoRelet.CargoReletPorts.Select(port => port.IsPointType)),
                TimeCharterVM timeCharter => new[] { timeCharter.IsEdit, timeCharter.IsEditable },
                _ => Enumerable.Empty<bool>(),
            }).ToArray();
            Assert.Equal(Enumerable.Repeat(true, 12), EditState(workbookVM));

            var readOnly = new WorkbookVM { WorkbookId = workbookVM.WorkbookId };
            readOnly.Load(WorkbookOpenType.ReadOnly, null);
            var readOnlyRelet = readOnly.SheetVMs.OfType<CargoReletVM>().First();
            Assert.Equal(new int?[] { 1, 2, 3, 4 }, readOnly.SheetVMs.Select(sheet => sheet.SheetId));
            Assert.Equal((parentId, readOnlyRelet.CargoReletPorts[0].SyncId), (readOnlyRelet.ParentId, readOnlyRelet.CargoReletPorts[1].LinkedSyncId));
            // The port grid's Append works on a read-only sheet too: its row is read-only as well.
            readOnlyRelet.InsertPort(2);
            Assert.Equal(Enumerable.Repeat(false, 13), EditState(readOnly));
            readOnly.SetReadWrite(WorkbookOpenType.Edit);
            Assert.Equal(Enumerable.Repeat(true, 13), EditState(readOnly));
        }

        /// <summary>
        /// A cargo relet sheet of 10,000 t at 12 from the charterer and 11.5 to the owner, with others.
        /// </summary>
        private static CargoReletVM ReletWithOthers(out WorkbookVM workbookVM)
        {
            workbookVM = NewWorkbook(SheetType.CargoRelet, "Relet");
            var cargoReletVM = (CargoReletVM)workbookVM.ActiveSheet;
            // A cargo row appended and its cells typed (each cell edit works the result out again).
            cargoReletVM.InsertCargo(cargoReletVM.CargoItems.Count);
            var cargo = cargoReletVM.CargoItems.Single();
            cargo.Quantity = 10000;
            (cargo.HeadCp.Freight, cargo.SubCp.Freight) = (12, 11.5);
            foreach (var cp in new[] { cargo.HeadCp, cargo.SubCp })
                (cp.AddComm.Rate, cp.Brokerage.Rate) = (2.5, 1.25);
            cargoReletVM.ModifyCargoInfo();
            // The others window edits the sheet's other data and hands it over on close.
            var otherData = cargoReletVM.Sheet.OtherData;
            otherData.Income.FlexibleItems.Add(new OtherItem { Amount = 3000 });
            otherData.Expense.FlexibleItems.Add(new OtherItem { Amount = 1000 });
            cargoReletVM.SetSelectedValuesCargoReletOthers(otherData);
            return cargoReletVM;
        }

        [Fact]
        public void CargoReletTakesCargoAndPortRowsAndItsProfitCountsOthers()
        {
            var cargoReletVM = ReletWithOthers(out var workbookVM);
            // Head 10,000 t x 12 less 2.5% and 1.25% = 115,500; sub 10,000 t x 11.5 less the same
            // = 110,687.5; others: income 3,000, expense 1,000.
            // Profit 115,500 - 110,687.5 + 3,000 - 1,000 = 6,812.5.
            Assert.Equal(6812.5, cargoReletVM.Sheet.Result.Profit.Value);
            Assert.Equal(6812.5, cargoReletVM.Profit);

            // Port rows: two appended; Insert with the second focused puts a row before it;
            // Remove with the first focused takes that one out.
            var ports = cargoReletVM.CargoReletPorts;
            foreach (var code in new[] { "BRSSZ", "CNTAO" })
            {
                cargoReletVM.InsertPort(ports.Count);
                ports.Last().Port = PortCatalog.Find(code);
            }
            cargoReletVM.InsertPort(1);
            ports[1].Port = PortCatalog.Find("SGSIN");
            cargoReletVM.RemovePort(0);
            Assert.Equal(new[] { "Singapore", "Qingdao" }, ports.Select(port => port.Port.Name));

            // The cargo's ports typed in the cargo grid (a cell edit, then the match its port change
            // asks for): loaded at Singapore, discharged at Qingdao, those rows take its head and sub
            // items, which open their L/D rate, dem/des and work cells (IsFocusableCell,
            // CargoReletPortControl.GridHandlers.cs); an appended Santos row takes none. Its discharging
            // port changed to Busan: the Qingdao row, its own but now unsync, takes it.
            cargoReletVM.InsertPort(ports.Count);
            ports.Last().Port = PortCatalog.Find("BRSSZ");
            var cargo = cargoReletVM.CargoItems.Single();
            (cargo.LoadingPort, cargo.DischargingPort) = (PortCatalog.Find("SGSIN"), PortCatalog.Find("CNTAO"));
            cargoReletVM.ModifyCargoInfo();
            cargoReletVM.MatchLoadingPort(row => true);
            Assert.Equal(new[] { true, true, false }, ports.Select(port => port.IsLoadPort && !port.HeadCpItem.IsNullOrEmpty() && !port.SubCpItem.IsNullOrEmpty()));
            cargo.DischargingPort = PortCatalog.Find("KRPUS");
            cargoReletVM.ModifyCargoInfo();
            cargoReletVM.MatchDischargingPort(row => true);
            Assert.Equal(new[] { "Singapore", "Busan", "Santos" }, ports.Select(port => port.Port.Name));

            // The head charterer typed in its account cell (no id), then the sub owner of that name
            // picked (id 9): the name is the sheet's twice, so the typed one takes the id
            // (CargoReletCargoControl.xaml.cs AccountEdit_AccountChanged, then ..._ApplyDuplicatedAccountsId).
            cargoReletVM.SyncAccounts(0, CharterPartyType.Head, new Types.Account.AccountInfo { Name = "Blue Trading" }, null);
            cargoReletVM.SyncAccounts(0, CharterPartyType.Sub, new Types.Account.AccountInfo { AccountId = 9, Name = "Blue Trading" }, null);
            Assert.True(cargoReletVM.IsExistDuplicatedAccountName("Blue Trading"));
            cargoReletVM.SyncDuplicatedAccountsId(null, "Blue Trading", 9);
            Assert.Equal(((int?)9, "Blue Trading"), (cargo.HeadCp.AccountId, cargo.HeadCp.Account));

            // The sub liner term window (WorkbookWindow.CargoReletDialogs.cs OpenLinerTerm): a row a port of the
            // cargo; 1.5 typed at Singapore and OK take it as the sub's loading term, brokerage kept.
            var linerTerm = new CommissionVM();
            linerTerm.Initialize(CommissionType.LinerTerm, cargoReletVM.Sheet.CargoSection, cargoReletVM.Sheet.PortSection, CharterPartyType.Sub, null);
            Assert.Equal(new[] { "Singapore", "Busan" }, linerTerm.PortCommissionItems.Select(row => row.Port));
            linerTerm.PortCommissionItems[0].Rate = 1.5;
            linerTerm.UpdateRowData();
            linerTerm.Apply();
            cargoReletVM.SetSelectedValuesCommission(linerTerm.CargoReletCargoSection);
            Assert.Equal((1.5, null, 1.25), (cargo.SubCp.LoadingLinerTerm.Value, cargo.SubCp.DischargingLinerTerm.Value, cargo.SubCp.Brokerage.Rate));

            // The vessel picked in the vessel list and Busan's arrival typed in its cell: To
            // Operation's vessel and year checks (WorkbookWindow.LoadContract.cs ToOperation) read them,
            // after the workbook is saved and reopened too.
            var vessel = StoredVessel();
            cargoReletVM.UpdateVessel(vessel);
            cargoReletVM.SelectedPortIndex = 1;
            cargoReletVM.SetArrival(new DateTime(2026, 6, 1));
            workbookVM.Save();
            var loaded = new WorkbookVM { WorkbookId = workbookVM.WorkbookId };
            loaded.Load(WorkbookOpenType.Edit, null);
            var loadedRelet = (CargoReletVM)loaded.ActiveSheet;
            Assert.Equal((vessel.Id, 2026), (loadedRelet.VesselCode, loadedRelet.WorkYear));

            // The operation started from it (ToOperationVM.StartOperation, as StartOperationWindow's
            // OK): its port grid reads the load port mark as a step of its own records, so no row
            // of the copy carries the estimation's cargo link.
            var toOperation = new ToOperationVM { WorkbookId = loaded.WorkbookId.Value, Workbook = loadedRelet, Vessel = vessel, VoyageNumber = "CR-2606" };
            var operation = (Jaldevo.Tramper.ViewModel.Operation.CargoReletVM)Jaldevo.Tramper.ViewModel.Operation.WorkbookVM.Open(toOperation.StartOperation(null), WorkbookOpenType.Edit).SelectedSheet;
            Assert.Equal(new[] { false, false, false }, operation.Sheet.PortSection.Ports.Select(port => port.IsLoadPort));
            Assert.True(loadedRelet.CargoReletPorts[0].IsLoadPort);
        }

        /// <summary>
        /// The cargo relet sheet's Clear buttons (CargoReletControl.Rows.cs), each after its
        /// question: the cargo grid's takes the cargo out, so its loading port row holds it no more;
        /// the port grid's empties the rotation; the sheet is saved so.
        /// </summary>
        [Fact]
        public void CargoReletClearEmptiesTheCargoAndPortGrids()
        {
            var cargoReletVM = ReletWithOthers(out var workbookVM);
            var ports = cargoReletVM.CargoReletPorts;
            foreach (var code in new[] { "SGSIN", "CNTAO" })
            {
                cargoReletVM.InsertPort(ports.Count);
                ports.Last().Port = PortCatalog.Find(code);
            }
            var cargo = cargoReletVM.CargoItems.Single();
            (cargo.LoadingPort, cargo.DischargingPort) = (PortCatalog.Find("SGSIN"), PortCatalog.Find("CNTAO"));
            cargoReletVM.ModifyCargoInfo();
            Assert.True(ports[0].IsLoadPort);

            cargoReletVM.ClearCargoes();
            Assert.Equal((0, false), (cargoReletVM.CargoItems.Count, ports[0].IsLoadPort));
            cargoReletVM.ClearPorts();
            workbookVM.Save();

            var loaded = new WorkbookVM { WorkbookId = workbookVM.WorkbookId };
            loaded.Load(WorkbookOpenType.Edit, null);
            var loadedRelet = (CargoReletVM)loaded.ActiveSheet;
            Assert.Equal((0, 0), (loadedRelet.CargoItems.Count, loadedRelet.CargoReletPorts.Count));
        }

        /// <summary>
        /// A cargo relet route typed in the port grid, each cell edit handed to ModifyCargoInfo as the
        /// grid's CellValueChanged does, and Santos's departure last in its date editor (SetDeparture):
        /// Santos, Singapore (the cargo's loading port) 9,360 nm at no speed of its own, Qingdao 2,880 nm at 10 kn, with their idle and work
        /// days; the vessel picked makes 13 kn in ballast and 12 laden; a cargo of 10,000 t.
        /// </summary>
        private static CargoReletVM ReletRoute(out WorkbookVM workbookVM)
        {
            workbookVM = NewWorkbook(SheetType.CargoRelet, "Relet route");
            var cargoReletVM = (CargoReletVM)workbookVM.ActiveSheet;
            cargoReletVM.UpdateVessel(StoredVessel());
            cargoReletVM.InsertCargo(0);
            var cargo = cargoReletVM.CargoItems.Single();
            (cargo.Quantity, cargo.LoadingPort, cargo.DischargingPort) = (10000, PortCatalog.Find("SGSIN"), PortCatalog.Find("CNTAO"));
            cargoReletVM.ModifyCargoInfo();
            var ports = cargoReletVM.CargoReletPorts;
            foreach (var (code, distance, speed, idle, work) in new (string, double?, double?, double, double)[] { ("BRSSZ", null, null, 0, 0), ("SGSIN", 9360, null, 1, 2), ("CNTAO", 2880, 10, 0.5, 3.5) })
            {
                cargoReletVM.InsertPort(ports.Count);
                var port = ports.Last();
                (port.Port, port.Distance, port.Speed) = (PortCatalog.Find(code), distance, speed);
                (port.PortLayTimeBalancingData.CurrentPortIdleTime, port.PortLayTimeBalancingData.CurrentPortWorkTime) = (idle, work);
                cargoReletVM.ModifyCargoInfo();
            }
            cargoReletVM.SelectedPortIndex = 0;
            cargoReletVM.SetDeparture(new DateTime(2026, 6, 1));
            return cargoReletVM;
        }

        [Fact]
        public void CargoReletRouteGivesEachPortItsSeaDaysArrivalAndDepartureKeptWithTheSheet()
        {
            ReletRoute(out var workbookVM);
            workbookVM.Save();
            var loaded = new WorkbookVM { WorkbookId = workbookVM.WorkbookId };
            loaded.Load(WorkbookOpenType.Edit, null);
            var ports = ((CargoReletVM)loaded.ActiveSheet).CargoReletPorts;
            // By hand: Singapore, the loading port, at the vessel's ballast 13 kn: 9,360 / (13 x 24)
            // = 30 days, arrival 1 June + 30 = 1 July, departure + 1 idle + 2 work = 4 July; Qingdao
            // at its own 10 kn: 2,880 / 240 = 12 days, arrival 16 July, departure + 0.5 + 3.5 = 20 July.
            Assert.Equal(new[] { 0, 30, 12.0 }, ports.Select(port => port.SeaDays));
            Assert.Equal(new DateTime?[] { null, new DateTime(2026, 7, 1), new DateTime(2026, 7, 16) }, ports.Select(port => port.Arrival));
            Assert.Equal(new DateTime?[] { new DateTime(2026, 6, 1), new DateTime(2026, 7, 4), new DateTime(2026, 7, 20) }, ports.Select(port => port.Departure));

            // The port grid's Sea Margin button (WorkbookWindow.CargoReletDialogs.cs ShowSeaMargin): the window
            // on the sheet; Qingdao's use-margin box ticked, 10 typed in the margin box; OK
            // (WorkbookWindow.MembersA.cs ApplySeaMargin): Qingdao's 12 days at sea are 10% longer,
            // 13.2, arrival 4 July + 13.2 days = 17 July 04:48.
            var reletVM = (CargoReletVM)loaded.ActiveSheet;
            var seaMargin = new Jaldevo.Tramper.ViewModel.Margin.CargoReletSeaMarginVM(reletVM.Sheet, true);
            seaMargin.PortItems[2].UseMargin = true;
            seaMargin.ReCalculateGridValue();
            seaMargin.Margin = 10;
            seaMargin.ReSetCellValue();
            reletVM.UpdatePortSection(seaMargin.CargoReletPortSection);
            reletVM.ModifyCargoInfo();
            Assert.Equal((13.2, new DateTime(2026, 7, 17, 4, 48, 0)), (Math.Round(ports[2].SeaDays, 6), ports[2].Arrival));
        }

        /// <summary>
        /// Singapore and Qingdao, the cargo's loading and discharging ports on the route: their head
        /// and sub L/D rates typed as numbers (their dem/des cells close, IsFocusableCell), then the
        /// daily demurrage and despatch that the head's and the sub's Dem/Des dialogs (the result
        /// grid's Dem/Des cells, rows 0 and 1) write on OK to each port's item under their charter
        /// party (DemDesDialog.ApplyItems, by Cp(cpType)) and the window hands on
        /// (SetSelectedValuesPortCargo). The result grid's head and sub rows and the profit count
        /// them, on the sheet, reopened and in the operation started from it.
        /// </summary>
        [Fact]
        public void CargoReletPortWithANumericLdRateGetsItsDemurrageAndDespatch()
        {
            var cargoReletVM = ReletRoute(out var workbookVM);
            var (singapore, qingdao) = (cargoReletVM.CargoReletPorts[1], cargoReletVM.CargoReletPorts[2]);
            (singapore.HeadCpItem.LdRate, singapore.SubCpItem.LdRate) = ("2500", "4000");
            (qingdao.HeadCpItem.LdRate, qingdao.SubCpItem.LdRate) = ("4000", "2000");
            cargoReletVM.ModifyCargoInfo();
            Assert.Equal(0, cargoReletVM.Sheet.Result.Profit.Value);
            foreach (var (cpType, rates) in new[] { (CharterPartyType.Head, new[] { (2, 10000.0, 5000.0), (3, 8000.0, 3000.0) }), (CharterPartyType.Sub, new[] { (2, 12500.0, 6000.0), (3, 8000.0, 4000.0) }) })
            {
                foreach (var (sequence, dem, des) in rates)
                {
                    var cp = cargoReletVM.Sheet.PortSection.Items.First(port => port.SequenceNumber == sequence).Cp(cpType);
                    (cp.DailyDemurrageAmount, cp.DailyDespatchAmount) = (dem, des);
                }
                cargoReletVM.SetSelectedValuesPortCargo(cargoReletVM.Sheet.PortSection);
            }
            Assert.Equal(new double?[] { 8000, 3000, 8000, 4000 }, new[] { qingdao.HeadCpItem.DailyDemurrageAmount, qingdao.HeadCpItem.DailyDespatchAmount, qingdao.SubCpItem.DailyDemurrageAmount, qingdao.SubCpItem.DailyDespatchAmount });
            // By hand: Singapore used 1 idle + 2 work = 3 days. Head: 10,000 t / 2,500 = 4 days
            // allowed, 1 saved: despatch 5,000. Sub: 10,000 / 4,000 = 2.5 days allowed, 0.5 over:
            // demurrage 6,250. Qingdao used 0.5 idle + 3.5 work = 4 days. Head: 10,000 / 4,000 = 2.5
            // days allowed, 1.5 over: demurrage 12,000. Sub: 10,000 / 2,000 = 5 days allowed, 1
            // saved: despatch 4,000.
            Assert.Equal(new double?[] { 0, 5000, 6250, 0 }, new[] { singapore.HeadCpItem.Demurrage, singapore.HeadCpItem.Despatch, singapore.SubCpItem.Demurrage, singapore.SubCpItem.Despatch });
            Assert.Equal(new double?[] { 12000, 0, 0, 4000 }, new[] { qingdao.HeadCpItem.Demurrage, qingdao.HeadCpItem.Despatch, qingdao.SubCpItem.Demurrage, qingdao.SubCpItem.Despatch });

            // No freight: the head row's total is its demurrage less its despatch, 12,000 - 5,000 =
            // 7,000, the sub row's 6,250 - 4,000 = 2,250; revenue the head's demurrage and the sub's
            // despatch, 16,000; expense the sub's demurrage and the head's despatch, 11,250; profit 4,750.
            void AssertResult(CargoReletResultRow[] rows, CargoReletResult result)
            {
                Assert.Equal(new[] { (CharterPartyType.Head, 12000.0, 5000.0, 7000.0), (CharterPartyType.Sub, 6250.0, 4000.0, 2250.0) }, rows.Select(row => (row.CpType, row.Demurrage, row.Despatch, row.Total)));
                Assert.Equal(new double?[] { 16000, 11250, 4750 }, new[] { result.TotalRevenue.Value, result.TotalExpense.Value, result.Profit.Value });
            }
            AssertResult(cargoReletVM.ResultRows, cargoReletVM.Sheet.Result);
            // The analyzer's row of the sheet's own figures (the middle one) gives the sheet's profit.
            Assert.Equal(4750, new CargoReletAnalysisVM { SheetData = cargoReletVM.Sheet }.Items[5].ProfitLoss, 6);

            workbookVM.Save();
            var loaded = new WorkbookVM { WorkbookId = workbookVM.WorkbookId };
            loaded.Load(WorkbookOpenType.Edit, null);
            var loadedRelet = (CargoReletVM)loaded.ActiveSheet;
            AssertResult(loadedRelet.ResultRows, loadedRelet.Sheet.Result);
            Assert.Equal(4750, loadedRelet.Profit);

            var operationId = new ToOperationVM { Workbook = loadedRelet, VoyageNumber = "CR-2608" }.StartOperation(null);
            var operation = (Jaldevo.Tramper.ViewModel.Operation.CargoReletVM)Jaldevo.Tramper.ViewModel.Operation.WorkbookVM.Open(operationId, WorkbookOpenType.Edit).SelectedSheet;
            AssertResult(operation.ResultRows, operation.Sheet.Result);
        }

        /// <summary>
        /// Two cargoes on one route, each loaded and discharged at rows of its own: rows and cargoes
        /// are numbered in order and each row carries the number of the cargo worked there, which the
        /// Dem/Des dialog shows and writes back by (DemDesDialog.cs:53, 81), also after a cargo row
        /// is inserted above them and a port row removed; the operation started from the sheet finds
        /// each row's own cargo quantity, as its laytime window does (CargoReletLaytimeCalculatorWindow.xaml.cs:55).
        /// </summary>
        [Fact]
        public void TwoCargoReletCargoesKeepTheirOwnNumbersOnTheirPortRows()
        {
            var workbookVM = NewWorkbook(SheetType.CargoRelet, "Two cargoes");
            var cargoReletVM = (CargoReletVM)workbookVM.ActiveSheet;
            var ports = cargoReletVM.CargoReletPorts;
            foreach (var code in new[] { "BRSSZ", "SGSIN", "CNTAO", "KRPUS" })
            {
                cargoReletVM.InsertPort(ports.Count);
                ports.Last().Port = PortCatalog.Find(code);
            }
            foreach (var (quantity, loading, discharging) in new[] { (10000.0, "BRSSZ", "CNTAO"), (25000.0, "SGSIN", "KRPUS") })
            {
                cargoReletVM.InsertCargo(cargoReletVM.CargoItems.Count);
                var cargo = cargoReletVM.CargoItems.Last();
                (cargo.Quantity, cargo.LoadingPort, cargo.DischargingPort) = (quantity, PortCatalog.Find(loading), PortCatalog.Find(discharging));
                cargoReletVM.ModifyCargoInfo();
            }
            double?[] Quantities(CargoReletSheet sheet) => sheet.PortSection.Ports.Select(port => sheet.CargoSection.FindCargoItem(port.CargoSerial)?.Quantity).ToArray();
            Assert.Equal(new[] { 1, 2, 3, 4 }, ports.Select(port => port.SequenceNumber));
            Assert.Equal(new[] { 1, 2, 1, 2 }, ports.Select(port => port.CargoSerial));
            Assert.Equal(new double?[] { 10000, 25000, 10000, 25000 }, Quantities(cargoReletVM.Sheet));

            cargoReletVM.InsertCargo(0);
            cargoReletVM.RemovePort(0);
            Assert.Equal(new[] { 1, 2, 3 }, ports.Select(port => port.SequenceNumber));
            Assert.Equal(new[] { 3, 2, 3 }, ports.Select(port => port.CargoSerial));
            var operationId = new ToOperationVM { Workbook = cargoReletVM, VoyageNumber = "CR-2607" }.StartOperation(null);
            var operation = (Jaldevo.Tramper.ViewModel.Operation.CargoReletVM)Jaldevo.Tramper.ViewModel.Operation.WorkbookVM.Open(operationId, WorkbookOpenType.Edit).SelectedSheet;
            Assert.Equal(new double?[] { 25000, 10000, 25000 }, Quantities(operation.Sheet));
        }

        /// <summary>
        /// The cargo relet sheet's analyzer button, past its commission check (WorkbookWindow.CargoReletDialogs.cs:218-234):
        /// the analyzer window on the sheet (its constructor sets the view model's sheet); on the head
        /// freight tab, the first, Apply with a row focused; on OK the sheet takes the row's sheet and
        /// the saved workbook has changes to save.
        /// </summary>
        [Fact]
        public void CargoReletAnalyzerStepsTheHeadFreightAndTheSheetTakesTheAppliedRow()
        {
            var cargoReletVM = ReletWithOthers(out var workbookVM);
            workbookVM.Save();
            Assert.True(cargoReletVM.Parent.HasCommission);
            var analysis = new CargoReletAnalysisVM { SheetData = cargoReletVM.Sheet };

            // By hand: the row two steps of 1 above the sheet's head freight of 12: 10,000 t x 14 =
            // 140,000 less 3.75% = 134,750; the sub side as on the sheet 110,687.5; others + 2,000:
            // 134,750 - 110,687.5 + 2,000 = 26,062.5.
            var row = analysis.Items[7];
            Assert.Equal(14, row.HeadFreightTce, 6);
            Assert.Equal(26062.5, row.ProfitLoss, 6);
            cargoReletVM.ApplyCargoReletSheetValue(analysis.HeadFreightApply(7));
            Assert.Equal(26062.5, cargoReletVM.Profit.Value, 6);
            Assert.True(workbookVM.IsModified);
        }

        /// <summary>
        /// The rows of a new time charter sheet's rotation and the bunker simulator's checks on them
        /// and on the vessel (WorkbookWindow_-_TimeCharter.cs:221-228); without a duration no profit.
        /// </summary>
        [Fact]
        public void TimeCharterRotationRowsAndTheChecksOnThem()
        {
            var timeCharterVM = (TimeCharterVM)NewWorkbook(SheetType.TimeCharter, "TC Supra").ActiveSheet;
            var sheet = timeCharterVM.Estimation;
            var ports = timeCharterVM.ChangeData.TimeCharter.Port;
            // The bunker simulator's port check on the new sheet, which has no port: no ordinary
            // delivery port (its message), where it threw before.
            Assert.False(ports.DeliveryPort().IsOrdinaryPort);
            // The head CP grid's delivery and redelivery port cells give the rotation its first
            // and last rows; the port grid's Insert, with the redelivery row focused, a row before it.
            sheet.HeadCp.DeliveryPort = PortCatalog.Find("SGSIN");
            timeCharterVM.ChangeDeliveryPort(CharterPartyType.Head);
            sheet.HeadCp.RedeliveryPort = PortCatalog.Find("JPTYO");
            timeCharterVM.ChangeRedeliveryPort(CharterPartyType.Head);
            timeCharterVM.SelectedPortIndex = 1;
            timeCharterVM.InsertPort(timeCharterVM.SelectedPortIndex);
            ports[1].Port = PortCatalog.Find("AUNTL");
            Assert.Equal(new[] { "Singapore", "Newcastle", "Tokyo" }, ports.Select(port => port.Port.Name));
            // The simulator's port check: with no cargo port the delivery and redelivery stand for
            // the first and last cargo ports, so they alone pass it.
            var checkedPorts = new[] { ports.DeliveryPort(), ports.FirstCargoPort(), ports.LastCargoPort(), ports.RedeliveryPort() };
            Assert.Equal(new[] { "Singapore", "Singapore", "Tokyo", "Tokyo" }, checkedPorts.Select(port => port.Port.Name));
            Assert.All(checkedPorts, port => Assert.True(port.IsOrdinaryPort));

            Assert.True(timeCharterVM.HasNoSpeedOnLadenOrBallast());
            timeCharterVM.UpdateVessel(StoredVessel());
            // The time charter bunker simulator's speed check: the vessel has laden and ballast speeds.
            Assert.False(timeCharterVM.HasNoSpeedOnLadenOrBallast());
            // The head CP grid's daily hire and address commission cells (fields Hire.DailyHire,
            // Hire.HireAddCommRate), then their CellValueChanged: without a duration the profit is
            // not known.
            sheet.HeadCp.Hire.DailyHire = 10000;
            sheet.HeadCp.Hire.HireAddCommRate = 2.5;
            timeCharterVM.ModifyCpInfo();
            Assert.Null(sheet.Summary.Profit.Value);
        }

        /// <summary>
        /// A time charter of the stored vessel: the head CP's daily hire cell 10,000 and address
        /// commission cell 2.5% (fields Hire.DailyHire, Hire.HireAddCommRate, then CellValueChanged), its duration editor 30 days
        /// (SeDuration_EditValueChanged), the sub CP's hire cell 12,000: profit 12,000 less the head's
        /// net hire 10,000 - 2.5% = 9,750, (12,000 - 9,750) x 30 = 67,500; then the bunker rows that picking the vessel gave (VLSFO and MGO): 500 typed in the
        /// VLSFO row's unit price cell (BunkerExpenseUnitPriceChanged), and on the saved sheet 50 t
        /// VLSFO through the bunker calculator, OK.
        /// </summary>
        private static WorkbookVM TimeCharterWithHireAndBunker()
        {
            var workbookVM = NewWorkbook(SheetType.TimeCharter, "TC Supra");
            var timeCharterVM = (TimeCharterVM)workbookVM.ActiveSheet;
            var sheet = timeCharterVM.Estimation;
            timeCharterVM.UpdateVessel(StoredVessel());
            sheet.HeadCp.Hire.DailyHire = 10000;
            sheet.HeadCp.Hire.HireAddCommRate = 2.5;
            timeCharterVM.ModifyCpInfo();
            timeCharterVM.MakeSumItem(CharterPartyType.HeadCp, 30);
            sheet.SubCp.Hire.DailyHire = 12000;
            timeCharterVM.ModifyCpInfo();
            timeCharterVM.BunkerExpenses.Single(row => row.BunkerType == BunkerType.VLSFO).UnitPrice.Value = 500;
            timeCharterVM.ChangeBunkerUnitPrice(BunkerType.VLSFO);
            workbookVM.Save();
            BunkerCalculatorOk(timeCharterVM, BunkerCalculator(timeCharterVM, 50));
            return workbookVM;
        }

        /// <summary>
        /// The time charter sheet's bunker calculator button on the saved sheet
        /// (WorkbookWindow_-_TimeCharter.cs:128-146): the calculator on the sheet (its window's
        /// constructor: Init, ResetChanged), the tons typed in its VLSFO row's quantity cell
        /// (CellValueChanged: ChangePrice).
        /// </summary>
        private static TimeCharterBunkerCalculatorVM BunkerCalculator(TimeCharterVM timeCharterVM, double vlsfo)
        {
            var calculator = new TimeCharterBunkerCalculatorVM();
            calculator.Init(timeCharterVM.ChangeData, false);
            calculator.ResetChanged();
            calculator.TimeCharterConsumptionSection.Items.Single(row => row.BunkerType == BunkerType.VLSFO).Quantity = vlsfo;
            calculator.ChangePrice();
            return calculator;
        }

        /// <summary>
        /// The calculator's OK: the sheet takes copies of its sections (WorkbookWindow.DialogContexts.cs:394).
        /// </summary>
        private static void BunkerCalculatorOk(TimeCharterVM timeCharterVM, TimeCharterBunkerCalculatorVM calculator) =>
            timeCharterVM.UpdateBunker((TimeCharterConsumptionSection)calculator.TimeCharterConsumptionSection.Clone(), (BunkerSimulatorData)calculator.BunkerSimulation.Clone(), (TimeCharterOutBunkerSimulation)calculator.OutBunkerSimulation.Clone());

        [Fact]
        public void TimeCharterHireBunkerRowPriceAndOthersGiveTheProfit()
        {
            var workbookVM = TimeCharterWithHireAndBunker();
            var timeCharterVM = (TimeCharterVM)workbookVM.ActiveSheet;
            var sheet = timeCharterVM.Estimation;
            // The bunker row's unit price cell: 600.
            timeCharterVM.BunkerExpenses.Single(row => row.BunkerType == BunkerType.VLSFO).UnitPrice.Value = 600;
            timeCharterVM.ChangeBunkerUnitPrice(BunkerType.VLSFO);

            // Profit 67,500 - 50 x 600 = 37,500. Saved, the estimation list's row of the sheet gives
            // the statistics' C/BASE: revenue 360,000 less the expense 322,500 without the head's net
            // hire 292,500 inside it, over 30 days: 11,000 a day.
            Assert.Equal(37500, sheet.Summary.Profit.Value);
            workbookVM.Save();
            var list = new EstimationListVM();
            list.RefreshWorkbook();
            Assert.Equal(11000, list.FolderTabData.SheetList.Single().Cbase.Value, 6);

            // The others income and expense windows edit the sheet's other data and hand it over
            // on close: 4,000 income, 1,500 expense.
            var otherData = timeCharterVM.ChangeData.TimeCharter.OtherData;
            otherData.Income.FlexibleItems.Add(new OtherItem { Amount = 4000 });
            timeCharterVM.UpdateOtherData(otherData);
            otherData.Expense.FlexibleItems.Add(new OtherItem { Amount = 1500 });
            timeCharterVM.UpdateOtherData(otherData);
            // Revenue 12,000 x 30 + 4,000 = 364,000; expense the head's net hire 9,750 x 30 =
            // 292,500, + 30,000 + 1,500 = 324,000; profit 40,000; charter base (364,000 - 30,000
            // - 1,500) / 30 = 11,083.33. The analyzer (its window sets the sheet) counts the same
            // net hires in its middle row: 360,000 revenue, 292,500 expense.
            Assert.Equal(new double?[] { 364000, 324000, 40000 }, new[] { sheet.Summary.Revenue.Value, sheet.Summary.Expense.Value, sheet.Summary.Profit.Value });
            Assert.Equal(11083.33, sheet.Summary.CharterBase.Value.Value, 2);
            var analyzed = (TimeCharterAnalysisViewItem)new TimeCharterAnalysisVM { Sheet = sheet }.Items[5];
            Assert.Equal((360000.0, 292500.0), (analyzed.NetHireRevenue, analyzed.NetHireExpense));

            // The result control's hire and operation grids: the head CP (row 0) at 10,000 a day,
            // 2.5% address commission 250, net 9,750; over 30 days 300,000 gross and 292,500 net
            // (the hire in the expense); the bunker rows' 30,000 in its bunker cell and total. The
            // sub CP (row 1) at 12,000, without bunkers. The others grid: 4,000 and 1,500.
            var head = timeCharterVM.HireSection[0];
            Assert.Equal(new double?[] { 10000, 250, 9750, 300000, 292500 }, new[] { head.DailyGrossHire, head.AddressCommision, head.DailyNetHire, head.TotalGrossHire, head.TotalNetHire });
            Assert.Equal((30000, 30000.0), (timeCharterVM.OperationSection[0].Bunker, timeCharterVM.OperationSection[0].Total));
            Assert.Equal((12000, null), (timeCharterVM.HireSection[1].DailyGrossHire, timeCharterVM.OperationSection[1].Bunker));
            var others = Assert.Single(timeCharterVM.OthersSection);
            Assert.Equal((4000.0, 1500.0), (others.Income, others.Expense));
        }

        /// <summary>
        /// The head CP section's hire periods (TimeCharterCpControl): its check box on starts them
        /// with one period at the CP's hire, 10,000 at 2.5%; the row's Insert adds a second after
        /// it; cells typed: the first runs 10 days, the second, the last, 11,000 at 3.75% for the
        /// rest of the 30 days.
        /// </summary>
        [Fact]
        public void TimeCharterHirePeriodsKeepTheirDailyHiresWhichTheProfitCounts()
        {
            var workbookVM = TimeCharterWithHireAndBunker();
            var timeCharterVM = (TimeCharterVM)workbookVM.ActiveSheet;
            timeCharterVM.ChangeMultiCpDurationOption(CharterPartyType.HeadCp, true);
            timeCharterVM.InsertMultiItem(CharterPartyType.HeadCp, 0);
            var periods = timeCharterVM.Estimation.HeadCp.MultiItems;
            periods[0].Duration = 10;
            timeCharterVM.ModifyCpInfo();
            (periods[1].DailyHire, periods[1].BrokerageCommission.AddressCommission) = (11000, 3.75);
            timeCharterVM.ModifyCpInfo();
            workbookVM.Save();

            // Gross hire 10,000 x 10 + 11,000 x 20 = 320,000, which the base row shows; address
            // commission 2,500 + 8,250; the head's net hire 309,250; profit 360,000 - 309,250 - 50 t
            // x 500 = 25,750; kept through save and reopen.
            var reopened = new WorkbookVM { WorkbookId = workbookVM.WorkbookId };
            reopened.Load(WorkbookOpenType.Edit, null);
            var reopenedSheet = ((TimeCharterVM)reopened.ActiveSheet).Estimation;
            Assert.Equal(new double?[] { 10000, 11000 }, reopenedSheet.HeadCp.MultiItems.Select(period => period.DailyHire));
            Assert.Equal(new double?[] { 100000, 220000 }, reopenedSheet.HeadCp.MultiItems.Select(period => period.GrossHire));
            Assert.Equal(320000, reopenedSheet.HeadCp.GrossHire.Value, 6);
            Assert.Equal(25750, reopenedSheet.Summary.Profit.Value.Value, 6);
        }

        /// <summary>
        /// The time charter sheet's analyzer button (WorkbookWindow.TimeCharterDialogs.cs:169-190): the analyzer
        /// window on the sheet (its constructor sets the view model's sheet); on the sub hire tab, the
        /// first, Apply with a row focused, which steps the row's figure into the sheet; on OK the
        /// sheet is handed a copy of it and worked out again (TimeCharterAnalysisHandler,
        /// WorkbookWindow.DialogContexts.cs:548). The head CP section, whose
        /// data context was set when the sheet was shown, then takes a hire.
        /// </summary>
        [Fact]
        public void TimeCharterAnalyzerStepsTheSubHireAndTheSheetTakesTheAppliedRow()
        {
            var workbookVM = TimeCharterWithHireAndBunker();
            var timeCharterVM = (TimeCharterVM)workbookVM.ActiveSheet;
            var headCpSection = timeCharterVM.Estimation.HeadCp;
            // No commission, so that the hires count as they are.
            timeCharterVM.Estimation.HeadCp.Hire.HireAddCommRate = null;
            timeCharterVM.ModifyCpInfo();
            var analysis = new TimeCharterAnalysisVM { Sheet = (TimeCharterSheet)timeCharterVM.GetSheet() };

            // By hand: the row two steps of 100 above the sub hire of 12,000: (12,200 - 10,000) x 30
            // days - 50 t x 500 of bunkers = 66,000 - 25,000 = 41,000.
            var row = (TimeCharterAnalysisViewItem)analysis.Items[7];
            Assert.Equal((12200, 41000), (row.SubHire, row.ProfitLoss));
            timeCharterVM.UpdateSheet((TimeCharterSheet)analysis.GetSubHireSheet(7).Clone());
            Assert.Equal(41000, timeCharterVM.Estimation.Summary.Profit.Value);
            // The analyzer opened again, on the bunker tab the row a step of 1 a day below the 25,000
            // of bunkers over 30 days: 24,970, which the sheet's bunker rows take: 41,030.
            analysis.Sheet = (TimeCharterSheet)timeCharterVM.GetSheet();
            // Its bunker rows carry the unit price of each of the sheet's bunkers, a bunker column
            // each: VLSFO at 500, MGO with none; the other three columns have no bunker.
            var bunkerRow = analysis.BunkerItems[4];
            Assert.Equal(new double?[] { 500, null, null, null, null },
                new[] { bunkerRow.Bunker1UnitPrice, bunkerRow.Bunker2UnitPrice, bunkerRow.Bunker3UnitPrice, bunkerRow.Bunker4UnitPrice, bunkerRow.Bunker5UnitPrice });
            Assert.Equal(new[] { 50.0, 0 }, analysis.Bunker.Quantities);
            timeCharterVM.UpdateSheet((TimeCharterSheet)analysis.GetBunkerSheet(4).Clone());
            Assert.Equal(41030, Round(timeCharterVM.Estimation.Summary.Profit.Value));

            // Head hire 9,000 typed in the section: 41,030 + 1,000 x 30 = 71,030, kept through save
            // and reopen with the applied sub hire.
            headCpSection.Hire.DailyHire = 9000;
            timeCharterVM.ModifyCpInfo();
            workbookVM.Save();
            var reopened = new WorkbookVM { WorkbookId = workbookVM.WorkbookId };
            reopened.Load(WorkbookOpenType.Edit, null);
            var reopenedSheet = ((TimeCharterVM)reopened.ActiveSheet).Estimation;
            Assert.Equal((71030, 12200), (Round(reopenedSheet.Summary.Profit.Value), reopenedSheet.SubCp.Hire.Rate));
        }

        [Fact]
        public void TimeCharterBrokerageAndBallastBonusWindowsReachTheResultRows()
        {
            var workbookVM = TimeCharterWithHireAndBunker();
            var timeCharterVM = (TimeCharterVM)workbookVM.ActiveSheet;
            var sheet = timeCharterVM.Estimation;
            // The sub CP's brokerage window on the saved sheet: a row added under its total row,
            // 1.25% typed, OK; on close the sheet takes the CP (BrokerageState) and the workbook has
            // changes to save. Then the sub CP section (its data context set when the sheet was
            // shown) takes hire 13,000 and Singapore as delivery port: brokerage 13,000 x 1.25% =
            // 162.5 a day; profit (13,000 - 162.5 - 9,750) x 30 - 50 t x 500 = 67,625; both kept
            // through save and reopen. The head CP's ballast bonus dialog hands its bonus over on
            // close (BallastBonusHandler): its detail 20,000 less 500, then 15,000 on the lump sum
            // tab, which the operation row shows and totals with the bunkers (50 t at 500 =
            // 25,000): 40,000. A second row given as a total of 5,000 (its rate type ManualTotal) is
            // taken once off the sub's net hire: (13,000 - 162.5) x 30 - 5,000 = 380,125, profit
            // 62,625, which the analyzer's middle row gives too (the sub's 30 days typed in its
            // section's duration cell for its row).
            workbookVM.Save();
            var brokerage = new Jaldevo.Tramper.ViewModel.Brokerage.TimeCharterBrokerageVM();
            brokerage.Initialize(sheet.SubCp);
            brokerage.AddItem(brokerage.Items.Single());
            brokerage.ChangeManualRate(brokerage.Items[1], 1.25);
            brokerage.AddItem(brokerage.Items[1]);
            brokerage.Items[2].ManualRateType = Jaldevo.Tramper.ViewModel.Brokerage.TimeCharterBrokerageRateType.ManualTotal;
            brokerage.ChangeManualRateType(brokerage.Items[2]);
            brokerage.ChangeManualAmount(brokerage.Items[2], 5000);
            brokerage.DoAfterClickOk();
            var subCpSection = sheet.SubCp;
            timeCharterVM.UpdateCp((TimeCharterCp)brokerage.Type.Clone());
            Assert.True(workbookVM.IsModified);
            (subCpSection.Hire.DailyHire, subCpSection.DeliveryPort) = (13000, PortCatalog.Find("SGSIN"));
            timeCharterVM.ModifyCpInfo();
            timeCharterVM.MakeSumItem(CharterPartyType.SubCp, 30);
            timeCharterVM.ChangeDeliveryPort(CharterPartyType.Sub);
            (sheet.HeadCp.BallastBonus.Gross, sheet.HeadCp.BallastBonus.NetBB) = (20000, 19500);
            timeCharterVM.UpdateBallastBonus((BallastBonus)sheet.HeadCp.BallastBonus.Clone(), CharterPartyType.TimeCharterIn);
            Assert.Equal((19500, null), (timeCharterVM.OperationSection[0].BallastBonus, timeCharterVM.OperationSection[1].BallastBonus));
            (sheet.HeadCp.BallastBonus.UseLumpsum, sheet.HeadCp.BallastBonus.Lumpsum) = (true, 15000);
            timeCharterVM.UpdateBallastBonus((BallastBonus)sheet.HeadCp.BallastBonus.Clone(), CharterPartyType.TimeCharterIn);
            workbookVM.Save();
            var reopened = new WorkbookVM { WorkbookId = workbookVM.WorkbookId };
            reopened.Load(WorkbookOpenType.Edit, null);
            var reopenedSheet = (TimeCharterVM)reopened.ActiveSheet;
            Assert.Equal((162.5, 380125.0, 40000.0), (reopenedSheet.HireSection[1].Brokerage, reopenedSheet.HireSection[1].TotalNetHire.Value, reopenedSheet.OperationSection[0].Total));
            Assert.Equal((62625, "Singapore"), (reopenedSheet.Estimation.Summary.Profit.Value, reopenedSheet.Estimation.SubCp.DeliveryPort?.Name));
            Assert.Equal(62625, ((TimeCharterAnalysisViewItem)new TimeCharterAnalysisVM { Sheet = reopenedSheet.Estimation }.Items[5]).ProfitLoss, 6);
        }

        /// <summary>
        /// The bunker calculator on the saved sheet of the stored vessel opens with the bunker rows
        /// of the vessel's fuels, VLSFO at the 500 typed in the sheet; 60 t typed in its VLSFO row
        /// are priced in its own rows, and the sheet's VLSFO row keeps its 50 t until OK.
        /// </summary>
        [Fact]
        public void BunkerCalculatorPricesItsOwnRowsAndLeavesTheSheetsRowsUntilOk()
        {
            var workbookVM = TimeCharterWithHireAndBunker();
            workbookVM.Save();
            var timeCharterVM = (TimeCharterVM)workbookVM.ActiveSheet;
            var calculator = BunkerCalculator(timeCharterVM, 60);
            var rows = calculator.TimeCharterConsumptionSection.Items;
            Assert.Equal(new[] { (BunkerType.VLSFO, (double?)500), (BunkerType.MGO, null) }, rows.Select(row => (row.BunkerType, row.UnitPrice.Value)));
            // 60 t x 500 = 30,000, the VLSFO rows' total cell; MGO's none; the supplies as the sheet's
            // bunker prices hold them: 50 t of VLSFO x 500 = 25,000.
            Assert.Equal(30000, calculator.ConsumptionTotalPrice);
            Assert.Equal(new double?[] { 30000, 0 }, rows.Select(row => row.TotalPrice));
            var supplies = calculator.TimeCharterConsumptionSection.Supplies;
            Assert.Equal(new[] { (BunkerType.VLSFO, (double?)25000), (BunkerType.MGO, 0) }, supplies.Select(row => (row.BunkerType, row.TotalPrice)));
            Assert.Equal(25000, calculator.SupplyTotalPrice);
            Assert.Equal(50, timeCharterVM.Estimation.Items.Single(row => row.BunkerType == BunkerType.VLSFO).Quantity);
        }

        /// <summary>
        /// The stored vessel picked on a new time charter sheet: its fuels are the sheet's bunker
        /// types, each with its row in the result's bunker grid, 500 typed in the VLSFO row's unit
        /// price cell. The workbook control dialog lists their unit prices
        /// (WorkbookControlDialog.Result.cs:27); the bunker simulator's OK on the saved sheet, which no
        /// bunker calculation has touched (WorkbookWindow_-_TimeCharter.cs:261-282), hands the
        /// sections of its copy back and the rows stay.
        /// </summary>
        [Fact]
        public void PickedVesselsFuelsAreTheTimeCharterSheetsBunkerRowsThroughTheSimulatorOk()
        {
            var workbookVM = NewWorkbook(SheetType.TimeCharter, "TC Supra");
            var timeCharterVM = (TimeCharterVM)workbookVM.ActiveSheet;
            timeCharterVM.UpdateVessel(StoredVessel());
            timeCharterVM.BunkerExpenses.Single(row => row.BunkerType == BunkerType.VLSFO).UnitPrice.Value = 500;
            timeCharterVM.ChangeBunkerUnitPrice(BunkerType.VLSFO);
            var prices = new[] { (BunkerType.VLSFO, (double?)500), (BunkerType.MGO, null) };
            Assert.Equal(prices, SheetResult.GetBunkerUnitPrices(timeCharterVM.Estimation).Items.Select(item => (item.BunkerType, item.Item)));

            workbookVM.Save();
            var sheet = TimeCharterBunkerSimulator(timeCharterVM).Data;
            timeCharterVM.UpdateBunkerSimulation(sheet.VesselSection, sheet.PortSection, sheet.OutPortSection, sheet.BunkerSimulatorData, sheet.OutBunkerSimulation, sheet.ConsumptionSection);
            Assert.Equal(prices, timeCharterVM.BunkerExpenses.Select(row => (row.BunkerType, row.UnitPrice.Value)));
        }

        /// <summary>
        /// The time charter sheet's bunker simulator button on the saved sheet, past its checks
        /// (WorkbookWindow_-_TimeCharter.cs:261-268): the simulator window on a copy of the sheet
        /// without sea margin, with the sheet's vessel, which works out its view model when it is
        /// shown (TimeCharterBunkerSimulatorWindow.xaml.cs:98).
        /// </summary>
        private static TimeCharterBunkerSimulatorVM TimeCharterBunkerSimulator(TimeCharterVM timeCharterVM)
        {
            var copy = (TimeCharterSheet)timeCharterVM.TimeCharter.Clone();
            timeCharterVM.TurnSeaMarginOff(copy);
            var simulator = new TimeCharterBunkerSimulatorVM(copy, timeCharterVM.Vessel, true, true);
            simulator.Update();
            return simulator;
        }

        /// <summary>
        /// The time charter out button of the sheet's bunker simulator on the saved sheet
        /// (TimeCharterBunkerSimulatorWindow.xaml.cs:388-397): the TC out simulator on a copy of the
        /// simulator's sheet, whose TC out rotation (as the TC out port window keeps it) leaves
        /// Singapore on 1 March and lies at Tokyo from 11 to 13 March; shown, it works itself out
        /// (its Loaded); 500 t VLSFO typed as supplied on departure from Singapore; OK hands its
        /// ports back to the simulator, whose OK hands them to the sheet.
        /// </summary>
        [Fact]
        public void TimeCharterOutBunkerSimulatorCarriesTheSupplyAlongTheRotationBackToTheSheet()
        {
            var workbookVM = TimeCharterWithHireAndBunker();
            var timeCharterVM = (TimeCharterVM)workbookVM.ActiveSheet;
            var outPorts = timeCharterVM.ChangeData.TimeCharter.OutPortSection.Items;
            outPorts.Add(new TimeCharterOutPortItem { Port = PortCatalog.Find("SGSIN"), DepartureTime = new DateTime(2024, 3, 1) });
            outPorts.Add(new TimeCharterOutPortItem { Port = PortCatalog.Find("JPTYO"), ArrivalTime = new DateTime(2024, 3, 11), DepartureTime = new DateTime(2024, 3, 13) });
            workbookVM.Save();
            var simulator = TimeCharterBunkerSimulator(timeCharterVM);
            var tcOut = new Jaldevo.Tramper.ViewModel.TcOut.TimeCharterOutBunkerSimulatorVM((TimeCharterSheet)simulator.Data.Clone(), simulator.VesselData, simulator.IsEditable);
            tcOut.Initialize();
            var singapore = tcOut.PortLines.Items.First(line => line.BunkerType == BunkerType.VLSFO);
            tcOut.ChangePortTabValueAndRefresh(singapore.Port, singapore.DepartureSupplyQuantities, 500);

            // By hand: 10 days at sea to Tokyo x 28 t laden = 280 t, 2 days there x 5 t working =
            // 10 t; 500 - 290 = 210 t on board leaving Tokyo; 290 t x 500 = 145,000.
            var vlsfo = tcOut.CurrentScenario.BunkerSection.Items.Single(line => line.Type == BunkerType.VLSFO);
            Assert.Equal((290.0, 145000.0), (vlsfo.Quantity.Value, vlsfo.Price.Value));
            // The CII section: this year's row, as the vessel keeps no CII record, is the rotation's
            // CO2: 290 t VLSFO x 3.151 + MGO (10 days x 1.5 t + 2 x 2.5 t = 20 t) x 3.206 = 977.91 t.
            Assert.Equal(977.91, Math.Round(tcOut.CiiSection.Items.First().Emission.Value, 6));
            simulator.UpdateTcOutBunkerSimulation((TimeCharterOutPortSection)tcOut.Data.OutPortSection.Clone(), (TimeCharterOutBunkerSimulation)tcOut.Data.BunkerSimulation.Clone());
            var data = simulator.Data;
            timeCharterVM.UpdateBunkerSimulation(data.VesselSection, data.PortSection, data.OutPortSection, data.BunkerSimulatorData, data.OutBunkerSimulation, data.ConsumptionSection);
            var ports = timeCharterVM.ChangeData.TimeCharter.OutPortSection.Items;
            Assert.Equal(500, ports[0].PortBunker[BunkerType.VLSFO].Delivery.Items.Single().Quantity);
            Assert.Equal(210, ports[1].PortBunker[BunkerType.VLSFO].Rob.Value, 6);
        }

        /// <summary>
        /// The same button on a sheet whose TC out is hired lump sum (TimeCharterBunkerSimulatorWindow.xaml.cs:361):
        /// the lump-sum simulator on a copy of the sheet, whose lump-sum stay records 100 t used at sea
        /// by the main engine and 20 t by the auxiliaries in one record, 150 t in all in another.
        /// </summary>
        [Fact]
        public void TimeCharterOutLumpsumBunkerSimulatorGivesTheEmissionOfTheFuelUsedAtSea()
        {
            var timeCharterVM = (TimeCharterVM)TimeCharterWithHireAndBunker().ActiveSheet;
            var sheet = timeCharterVM.ChangeData.TimeCharter;
            sheet.OutPortSection.Hire.IsLumpsum = true;
            sheet.TimeCharterOutPortLumpsumBunker.Items.Add(new TimeCharterOutPortLumpsumBunkerItem { TimeCharterOutPortLumpsumBunkerConsumption = { MainConsumptionMtsUsedAtSea = 100, AuxConsumptionMtsUsedAtSea = 20 } });
            sheet.TimeCharterOutPortLumpsumBunker.Items.Add(new TimeCharterOutPortLumpsumBunkerItem { TimeCharterOutPortLumpsumBunkerConsumption = { TotalMtsUsedAtSes = 150 } });

            // The lump-sum window on the sheet as its opener makes it (WorkbookWindow.TimeCharterMargins.cs:182,
            // which no click reaches; README): its bunker grid shows the two records (the main
            // engine's at sea); 20 sea days and 5 port days typed in the duration row give 25 days; a
            // row appended below the last (its row button), MGO picked, 30 t typed at sea and 10 in
            // port: a third record of the sheet.
            var window = new Jaldevo.Tramper.ViewModel.TcOut.TimeCharterOutPortLumpsumVM(sheet, false);
            Assert.Equal(new double?[] { 100, null }, window.BunkerViewItems.Select(row => row.Sea));
            var duration = Assert.Single(window.DurationItems);
            (duration.SeaDays, duration.PortDays) = (20, 5);
            window.UpdateDurationCalculating();
            Assert.Equal(25, sheet.TimeCharterOutPortDuration.TotalDays);
            window.AddBunkerRow(1);
            var mgo = window.BunkerViewItems[2];
            window.ChangeBunkerItemType(mgo, BunkerType.MGO);
            (mgo.Sea, mgo.Port) = (30, 10);
            window.UpdateBunkerCalculating();
            var kept = sheet.TimeCharterOutPortLumpsumBunker.Items[2];
            Assert.Equal((BunkerType.MGO, 30.0, 10.0), (kept.BunkerType.Value, kept.TimeCharterOutPortLumpsumBunkerConsumption.MainConsumptionMtsUsedAtSea.Value, kept.TimeCharterOutPortLumpsumBunkerConsumption.MtsUsedInPort.Value));
            // A row appended below it and deleted again (its row buttons): so is its record.
            window.AddBunkerRow(2);
            window.DeleteBunkerRow(3);
            Assert.Equal(3, sheet.TimeCharterOutPortLumpsumBunker.Items.Count);
            // 3,000 nm typed in the distance box.
            sheet.TimeCharterOutPortDuration.Distance = 3000;
            var simulator = TimeCharterBunkerSimulator(timeCharterVM);

            var lumpsum = new Jaldevo.Tramper.ViewModel.TcOut.TimeCharterOutLumpsumBunkerSimulatorVM((TimeCharterSheet)simulator.Data.Clone(), simulator.VesselData, simulator.IsEditable);

            // By hand: 100 + 20 + 150 = 270 t of the vessel's VLSFO x 3.151 = 850.77 t CO2; the
            // MGO row's 30 t at sea x 3.206 = 96.18 t.
            Assert.Equal(new (BunkerType?, double?)[] { (BunkerType.VLSFO, 270), (BunkerType.MGO, 30) }, lumpsum.EmissionLines.Items.Select(line => (line.BunkerType, line.Consumption)));
            Assert.Equal(new[] { 850.77, 96.18 }, lumpsum.EmissionLines.Items.Select(line => Math.Round(line.Emission.Value, 6)));
            // The CII section (the window's other half): this year's row, as the vessel keeps no CII
            // record, is the lump sum's 3,000 nm and 946.95 t CO2.
            var thisYear = lumpsum.CiiSection.Items.First();
            Assert.Equal((3000d, 946.95), (thisYear.Distance.Value, Math.Round(thisYear.Emission.Value, 6)));
        }

        /// <summary>
        /// The time charter of the stored vessel delivered at Singapore and redelivered at Tokyo (the
        /// head CP grid's port cells), 2,880 nm to Tokyo (the port grid shows the distance, read-only,
        /// as the distance program gives it), no speed typed, a TC out rotation leaving Singapore on 1
        /// March, 2,880 nm to Tokyo, there from 11 to 13 March, the sheet saved: its bunker simulator
        /// burns and prices the passage.
        /// </summary>
        [Fact]
        public void TimeCharterBunkerSimulatorPricesThePassageAtTheVesselsSpeedAndRates()
        {
            var workbookVM = TimeCharterWithHireAndBunker();
            var timeCharterVM = (TimeCharterVM)workbookVM.ActiveSheet;
            var sheet = timeCharterVM.Estimation;
            sheet.HeadCp.DeliveryPort = PortCatalog.Find("SGSIN");
            timeCharterVM.ChangeDeliveryPort(CharterPartyType.Head);
            sheet.HeadCp.RedeliveryPort = PortCatalog.Find("JPTYO");
            timeCharterVM.ChangeRedeliveryPort(CharterPartyType.Head);
            timeCharterVM.ChangeData.TimeCharter.Port[1].TotalDistance = 2880;
            var outPorts = timeCharterVM.ChangeData.TimeCharter.OutPortSection.Items;
            outPorts.Add(new TimeCharterOutPortItem { Port = PortCatalog.Find("SGSIN"), DepartureTime = new DateTime(2024, 3, 1) });
            outPorts.Add(new TimeCharterOutPortItem { Port = PortCatalog.Find("JPTYO"), ArrivalTime = new DateTime(2024, 3, 11), DepartureTime = new DateTime(2024, 3, 13), TotalDistance = 2880 });
            workbookVM.Save();

            // By hand: 2,880 nm laden at the vessel's 12 kn = 240 h = 10 sea days; VLSFO 10 x 28 t
            // = 280 t x 500 = 140,000; MGO 10 x 1.5 = 15 t, no price; total 140,000.
            var simulator = TimeCharterBunkerSimulator(timeCharterVM);
            var prices = simulator.Simulation.PriceLines.Items;
            Assert.Equal(new (BunkerType?, double?, double?)[] { (BunkerType.VLSFO, 280, 140000), (BunkerType.MGO, 15, null) },
                prices.Where(line => line.Type != null).Select(line => (line.Type, Round(line.Quantity), Round(line.Price))));
            Assert.Equal(140000, prices.Last().TotalPrice.Value, 6);
            // The emission tab's CII section: the vessel keeps no CII record, so this year's row is
            // the passage: 2,880 nm, 280 t x 3.151 + 15 t x 3.206 = 930.37 t CO2; with its "Excluding
            // TC Out Data" box unticked, plus the TC out rotation's 2,880 nm and (10 days x 28 t + 2 x
            // 5 t) x 3.151 + (10 x 1.5 t + 2 x 2.5 t) x 3.206 = 977.91 t CO2. The box ticked (its
            // click): the passage alone.
            var thisYear = simulator.CiiSection.Items.First();
            Assert.Equal((5760d, 1908.28), (thisYear.Distance.Value, Math.Round(thisYear.Emission.Value, 6)));
            simulator.IsCiiExcludingTcOutData = !simulator.Data.BunkerSimulation.IsCiiExcludingTcOutData;
            simulator.CalculateCii();
            thisYear = simulator.CiiSection.Items.First();
            Assert.Equal((2880d, 930.37), (thisYear.Distance.Value, Math.Round(thisYear.Emission.Value, 6)));

            // 12 kn typed in Tokyo's speed cell: 10 days at sea. The estimation sea margin opener's
            // steps (WorkbookWindow.TimeCharterMargins.cs ShowSeaMargin, which no button of the estimation time
            // charter port page raises; README): the window on a copy of the sheet, Tokyo's
            // use-margin box ticked, 5 typed in the margin box; OK: Tokyo sails 5% longer, 10.5 days.
            var ports = timeCharterVM.ChangeData.TimeCharter.Port;
            ports[1].Speed = 12;
            var copy = (TimeCharterSheet)timeCharterVM.TimeCharterSheet.Clone();
            var seaMargin = new Jaldevo.Tramper.ViewModel.Margin.TimeCharterSeaMarginVM(copy, true);
            seaMargin.PortItems[1].UseMargin = true;
            seaMargin.ReCalculateGridValue();
            seaMargin.Margin = 5;
            seaMargin.ReSetCellValue();
            Assert.Equal(10, ports[1].SeaDays.Value, 6);
            timeCharterVM.ApplySeaMargin(copy);
            Assert.Equal(10.5, ports[1].SeaDays.Value, 6);
        }

        /// <summary>
        /// The voyage cargo grid's cargo cell on the soybeans row: the stored cargo Soybeans (id 4)
        /// picked (CargoChanged, then the duplicated-name step, as the row names it), then a name no
        /// stored cargo bears typed: the row's cargo, its name and its id change together.
        /// </summary>
        [Fact]
        public void CargoTypedAfterAPickLeavesTheRowNoId()
        {
            var voyageVM = (VoyageVM)SantosVoyage("CNTAO").ActiveSheet;
            var cargo = voyageVM.Cargoes.Single();
            voyageVM.HandleChangedCargo(0, "Soybeans", 4);
            Assert.True(voyageVM.FindDuplicatedCargoNames("Soybeans"));
            voyageVM.UpdateDuplicatedCargoesId("Soybeans", 4, "Soybeans");
            Assert.Equal(("Soybeans", "4"), (cargo.CargoName, cargo.CargoId));

            voyageVM.HandleChangedCargo(0, "Soybean Meal", null);
            Assert.Equal(("Soybean Meal", "Soybean Meal", (string)null), (cargo.Cargo, cargo.CargoName, cargo.CargoId));
        }
    }
}
