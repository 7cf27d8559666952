using System;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.HireSoa;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.PortSof;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Balancing;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.ViewModel.Balancing.OperationExpense;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.ViewModel.PortDa;
using Jaldevo.Tramper.ViewModel.PortSof;
using Jaldevo.Types;
using Xunit;
using OperationWorkbookVM = Jaldevo.Tramper.ViewModel.Operation.WorkbookVM;

namespace Jaldevo.Tramper.Tests
{
    public class BalancingTests : TestStore
    {
        /// <summary>
        /// A new hire statement of an operation workbook on a TC of 360,000 a month (12,000 a day), 3.75 % address
        /// commission and one broker, a stored account, at 1.25 %, opened as the workbook window opens it
        /// (NewFromWorkbook, then the window's SetId); its period, 1 Jan 2024 to 31 Jan 2024, typed
        /// in the new invoice's period editors (HireSoaInvoiceDetailControl.Helpers.cs:161-182).
        /// </summary>
        private static HireSoaVM NewStatement()
        {
            var workbookId = OperationWorkbookVM.Create(null, null, new VesselData { Name = "MV Harness Star" }, "HS-2406", "HS-2406", null, null, null, null);
            var workbook = OperationWorkbookVM.Open(workbookId, WorkbookOpenType.Edit);
            var contract = new TimeCharterContract { Title = "TC MV Harness Star" };
            (contract.Revenue, contract.Hire.PaymentType) = (360000, TimeCharterTimeUnitType.Month);
            contract.Hire.HireAddCommRate = 3.75;
            var brokerId = StoredAccount("Sea Brokers");
            contract.Brokeries.Add(new ContractBrokerage { Rate = 1.25, Account = new Jaldevo.Tramper.Types.Account.AccountInfo { AccountId = brokerId, Name = "Sea Brokers" } });
            var soa = HireSoaVM.NewFromWorkbook(workbook.WorkbookId, workbook.Workbook, contract, null);
            var statement = new HireSoaVM();
            statement.SetId(soa, soa.Invoices.ToList());
            statement.SelectedInvoiceVM.Bld_PeriodFromChange(new DateTime(2024, 1, 1));
            statement.SelectedInvoiceVM.Bld_PeriodToChange(new DateTime(2024, 1, 31), null, HireSoaPeriodToEditMode.Date);
            return statement;
        }

        /// <summary>
        /// An account of the name kept in the store, as the account window saves one; its id.
        /// </summary>
        private static int StoredAccount(string name) =>
            Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<Jaldevo.Tramper.Types.Account.AccountData>(Jaldevo.Tramper.ViewModel.Account.AccountListVM.Kind).Save(new Jaldevo.Tramper.Types.Account.AccountData { Name = name });

        /// <summary>
        /// A statement with a ballast bonus typed (SeBallastBonus_EditValueChanged) and its broker's
        /// rate on it and VAT rate typed in the brokerage grid (TvBrokerage_CellValueChanged,
        /// HireSoaInvoiceDetailControl.HireAndOffHire.cs:207), saved and reopened.
        /// </summary>
        [Fact]
        public void HireStatementIsWorkedOutSavedAndReopenedById()
        {
            var statement = NewStatement();
            var invoice = statement.SelectedInvoiceVM;
            invoice.BallastBonusPrice = 100000;
            ((SoaBrokerage)invoice.BrokerageItems[0]).BallastBonusRate = 2;
            invoice.OnSoaDataChanged();
            invoice.ItemVatRateChanged(0, 10);
            // The payee picked, another stored account of the broker's name (AccountEdit_AccountChanged):
            // its name check finds the broker's line, and the apply step gives that line the payee's id
            // (HireSoaInvoiceDetailControl.RowsAndEditors.cs:200-208).
            var payeeId = StoredAccount("Sea Brokers");
            invoice.ChangeAccountBeneficiaryBankAccountInformation(payeeId, null);
            Assert.True(invoice.IsExistDuplicatedAccountNames("Sea Brokers"));
            invoice.ApplyDuplicatedAccountId(new[] { payeeId, ((SoaBrokerage)invoice.BrokerageItems[0]).Account.AccountId.Value }, payeeId, null);
            // A broker row added by the row's add button, its rate typed, and a stored account picked in
            // its account cell (the tvBrokerage branch of AccountEdit_AccountChanged, .3.xaml.cs:184-185).
            var agencyId = StoredAccount("Ocean Agency");
            invoice.AddBrokerageItem(0);
            ((SoaBrokerage)invoice.BrokerageItems[1]).Rate = 1;
            invoice.OnSoaDataChanged();
            invoice.ChangeBrokerageAccountInformation(1, new Jaldevo.Tramper.Types.Account.AccountInfo { AccountId = agencyId, Name = "Ocean Agency" }, null);
            statement.Save(BalancingRecords.FolderList().First().Id);

            var reopened = new HireSoaVM();
            reopened.SetId(statement.Soa.SoaId.Value, null, WorkbookOpenType.Edit);

            // Hire 30 d x 12,000 = 360,000; address commission 3.75 % = 13,500; brokerage 1.25 % = 4,500;
            // ballast bonus 100,000, its brokerage 2 % = 2,000; the broker's VAT 10 % of 6,500 = 650; the
            // added broker 1 % = 3,600; balance in owners' favour
            // 360,000 - 13,500 - 4,500 + 100,000 - 2,000 - 650 - 3,600 = 435,750.
            Assert.Equal(435750, reopened.SelectedInvoiceVM.Balance.Value, 6);
            Assert.Equal("HS-2406", reopened.SelectedInvoiceVM.Invoice.Workbooks.Single().WorkbookName);
            // The broker's row shows both its amounts, 4,500 + 2,000 (gcBrokerageAmount).
            var brokers = reopened.SelectedInvoiceVM.Invoice.Brokerages;
            Assert.Equal(((int?)payeeId, (double?)6500), (brokers[0].Account.AccountId, brokers[0].CommissionAmount));
            // The added broker's row keeps the picked account, and its balance line names it.
            Assert.Equal(((int?)agencyId, "Ocean Agency"), (brokers[1].Account.AccountId, brokers[1].AccountName));
            Assert.Contains(reopened.SelectedInvoiceVM.Items, line => line.Description == "Brokerage Ocean Agency 1%" && line.Credit == 3600);
        }

        /// <summary>
        /// The hire statement's contract list: a row added (its add button), then its list button
        /// (HireSoaInvoiceDetailControl.WorkbookAndContract.cs:241-268): the list window closes on a contract,
        /// which the list edit hands to the invoice for its focused row (ContractListWindow.Members.cs,
        /// ListEditExtensions.Take); the control then asks to load ViewModel.SelectedContractInfo.
        /// </summary>
        [Fact]
        public void ContractPickedForAHireStatementRowMarksItChangedAndIsTheOneToLoad()
        {
            var statement = NewStatement();
            var invoice = statement.SelectedInvoiceVM;
            invoice.AddContractInfo(null);
            statement.Save(BalancingRecords.FolderList().First().Id);
            var stored = new TimeCharterContract { Title = "TC MV Harness Star", OwnerId = 7, OwnerName = "Harness Owners" };
            (stored.Revenue, stored.Hire.PaymentType) = (13000, TimeCharterTimeUnitType.Day);
            var contractId = Jaldevo.Tramper.ViewModel.Contract.ContractRecords.Save(stored, false, null, id => stored.ContractId = id);

            invoice.TakeContractInfo(0, new ContractInfo(Jaldevo.Tramper.ViewModel.Contract.ContractRecords.Store.Get(contractId)));
            Assert.True(statement.IsModified);
            // The row holds it, and the row's detail button finds it there to open its window
            // (HireSoaInvoiceDetailControl.WorkbookAndContract.cs:206, Owner.FindContractInfo).
            Assert.Same(invoice.SelectedContractInfo, invoice.Owner.FindContractInfo(invoice.Invoice.Contracts.Single()));
            // Yes to the question (LoadContract): the contract's hire and owner are the invoice's.
            invoice.ApplyContract(invoice.ReadContract(invoice.SelectedContractInfo.ContractId));
            Assert.Equal((contractId, 13000d, "Harness Owners"), (invoice.Invoice.Contracts.Single().ContractId, invoice.HireRate, (invoice.Invoice.OwnerAccount as SoaAccount)?.AccountName));

            // The list closed again without a contract: nothing to load.
            invoice.TakeContractInfo(0, null);
            Assert.Null(invoice.SelectedContractInfo);
        }

        [Fact]
        public void LinesAddedInTheBunkerGridsChangeTheBalanceAndTheSettlementBalance()
        {
            var statement = NewStatement();
            statement.Save(BalancingRecords.FolderList().First().Id);
            var invoice = statement.SelectedInvoiceVM;

            // BOD: the row's add button (HireSoaInvoiceDetailControl.RowsAndEditors.cs:88, the empty grid's list index -1),
            // then its quantity cell (RecalculationOnBodCalcTrigger) and its price cell.
            invoice.AddBodBunkerItem(-1);
            ((HireSoaBunkerPriceItem)invoice.BunkerBodDetail[0]).Quantity = 500;
            invoice.RecalculationOnBodCalcTrigger();
            invoice.BodUnitPriceChanged(0, 600, true);
            // BOR: the Insert key's new row (AddNewRow takes the row that AddingNewRow gets from the list),
            // its price cell, then its quantity cell (Recalculate, HireSoaInvoiceDetailControl.BunkerAndTabs.cs:62).
            invoice.BunkerBorDetail.Add(invoice.BunkerBorDetail.NewRow());
            invoice.OnBorBunkerUnitPriceChanged(0, 620, false);
            ((HireSoaBunkerPriceItem)invoice.BunkerBorDetail[0]).Quantity = 450;
            invoice.Recalculate();

            // 342,000 + BOD 500 x 600 (300,000) - BOR 450 x 620 (279,000) = 363,000; nothing settled yet.
            Assert.Equal(363000, invoice.Balance.Value, 6);
            Assert.Equal(363000, statement.SettlementBalance, 6);
            Assert.True(statement.IsModified);
        }

        [Theory]
        // 1.5 d x 10,000 = 15,000 off; commissions 5 % of 345,000 = 17,250; 360,000 - 15,000 - 17,250 = 327,750.
        [InlineData(10000.0, true, 327750.0)]
        // No rate of its own: the daily hire, 1.5 d x 12,000 = 18,000; 5 % of 342,000 = 17,100; 324,900.
        [InlineData(null, true, 324900.0)]
        // Not applied: no deduction; 360,000 - 5 % = 342,000.
        [InlineData(12000.0, false, 342000.0)]
        public void OffHireIsDeductedBeforeTheCommissions(double? lumpSumRate, bool isApply, double balance)
        {
            var invoice = NewStatement().SelectedInvoiceVM;
            var offHire = new HireSoaOffHire { LumpSumHireRate = lumpSumRate, PortStartTime = new DateTime(2024, 1, 10), PortEndTime = new DateTime(2024, 1, 11, 12, 0, 0) };

            invoice.ApplyOffHire(offHire);
            if (!isApply)
                invoice.ChangeOffHireIsApply(0, false);   // the off-hire grid's apply check box

            Assert.Equal(balance, invoice.Balance.Value, 6);
        }

        /// <summary>
        /// A line added in the other expenses grid (its new row: AddingNewRow takes the list's
        /// NewRow), its input mode cell set to a rate a day (TvOthers_CellValueChanged), then its rate
        /// cell typed: the grid's unbound rate column (GcOthers_CustomUnboundColumnData,
        /// HireSoaInvoiceDetailControl.OffHireAndOperationCosts.cs:262) hands the text to the control's SetOtherRate
        /// (WPF, not run here), which writes the line's Rate and calls the view model's UpdateTotal,
        /// the two steps below.
        /// </summary>
        [Fact]
        public void OtherExpenseGivenByRateCountsItsRateOverTheHireDays()
        {
            var statement = NewStatement();
            var invoice = statement.SelectedInvoiceVM;
            invoice.OtherExpenseItems.Add(invoice.OtherExpenseItems.NewRow());
            var other = (SoaOther)invoice.OtherExpenseItems.Single();
            (other.Item, other.RateInputMode) = ("Communications", SoaOtherRateInputMode.Rate);
            invoice.SetOthersValidationMaxValue(0);
            other.Rate = 500;
            invoice.UpdateTotal();

            // 342,000 (the statement above) + 500 a day x 30 days = 15,000: 357,000; kept after reopening.
            Assert.Equal(357000, invoice.Balance.Value, 6);
            statement.Save(BalancingRecords.FolderList().First().Id);
            var reopened = new HireSoaVM();
            reopened.SetId(statement.Soa.SoaId.Value, null, WorkbookOpenType.Edit);
            Assert.Equal(500, reopened.SelectedInvoiceVM.OtherExpenseItems.OfType<SoaOther>().Single().Rate);
            Assert.Equal(357000, reopened.SelectedInvoiceVM.Balance.Value, 6);
        }

        /// <summary>
        /// Two DAs saved from the DA window, each with the port picked in its port editor and the
        /// status chosen in its status editor; the DA list's filters.
        /// </summary>
        [Fact]
        public void PortDaListIsFilteredByPortAndByStatus()
        {
            var newcastle = PortDaVM.Load(null, false);
            newcastle.ChangedPort(PortCatalog.Find("AUNTL"));
            newcastle.Status = PortDaStatus.Completion;
            newcastle.SaveData();
            var qingdao = PortDaVM.Load(null, false);
            qingdao.ChangedPort(PortCatalog.Find("CNTAO"));
            qingdao.Status = PortDaStatus.Progress;
            qingdao.SaveData();

            var list = new PortDaListVM();
            list.RefreshList(resetPage: false, reinitFilter: false);   // the list's Refresh
            Assert.Equal(new int?[] { newcastle.Data.PortDaId, qingdao.Data.PortDaId }.OrderBy(id => id), list.PortDaList.Select(row => row.Id).OrderBy(id => id));

            // The port picked in the list's port editor (PortDaListControl.xaml.cs:580), found by its list id.
            list.UpdatePort(PortCatalog.Find("Newcastle"));
            var row = Assert.Single(list.PortDaList);
            Assert.Equal("Newcastle", list.GetReport(row.GetPortDaId()).PortName);
            list.UpdatePort(null);
            // The list's status choice.
            list.UpdateStatus(PortDaStatus.Progress);
            Assert.Equal(qingdao.Data.PortDaId, Assert.Single(list.PortDaList).Id);
            list.UpdateStatus(PortDaStatus.Completion);
            Assert.Equal(newcastle.Data.PortDaId, Assert.Single(list.PortDaList).Id);
            // No window gives a DA a workbook: a workbook name typed leaves every DA out.
            list.UpdateWorkbookName("HS-24");
            Assert.Empty(list.PortDaList);
        }

        [Fact]
        public void FreightStatementIsWorkedOutSavedAndReopened()
        {
            // The portal's new statement (FreightSoaWindow.Portal.cs:39), a shipment card, a contract
            // row (its add button), then Save into a folder (.xaml.cs:335).
            var statement = FreightSoaVM.Create();
            statement.CreateFreightSoaRequested(new FreightSoa(), new System.Collections.Generic.List<FreightSoaInvoice>());
            var invoice = statement.SelectedInvoice;
            var shipment = invoice.GetNewShipment();
            invoice.AddRowInContractInfoList(invoice.Soa.ContractInfos);
            statement.RequestSaveData(BalancingRecords.FolderList().First().Id);

            // A stored voyage contract picked in the contract list for the new row (the list edit's
            // focused row, CleContractInfo_ContractListClick): the window asks before closing. Then
            // Yes to copying it into the statement (ApplyContractData).
            var vesselId = Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<VesselData>(Jaldevo.Tramper.ViewModel.Vessel.VesselListVM.VesselKind).Save(new VesselData { Name = "Supra Ocean" });
            // The voyage contract window: the vessel picked from the vessel list (VoyageContractWindow.xaml.cs:510),
            // owner and charterer, the freight rate and a broker typed in the freight and brokerage grids' editing rows, then Save.
            var window = new Jaldevo.Tramper.ViewModel.Contract.VoyageContractVM();
            window.Setup(null);
            window.Contract.Title = "VC Supra Ocean";
            window.SetVesselId(vesselId);
            window.SetAccountOwner(null, "Ocean Owners");
            window.SetAccountCharterer(null, "Grain Traders");
            window.Contract.Freights[0].Freight = 20;
            window.Contract.Brokerages[0].Rate = 1.25;
            window.SetBrokerageAccount(0, null, "Sea Brokers");
            window.Save();
            var contractId = window.Contract.ContractId.Value;
            var picked = new ContractInfo(Jaldevo.Tramper.ViewModel.Contract.ContractRecords.Store.Get(contractId));
            invoice.ApplyContractInfo(invoice.Soa.ContractInfos, picked, ContractType.VoyageCharter, 0);
            Assert.True(statement.SoaDataChanged);
            invoice.ApplyContractData(picked);

            // The shipment card's quantity, then its ValueChanged (FreightSoaInvoiceDetailControl.xaml.cs:1557);
            // its freight rate is the contract's.
            shipment.Freight.Quantity = 50000;
            invoice.Recalculate();
            // Its cargo typed (ceCargo's bindings), then the stored one of that name picked among
            // several (CargoEdit_ApplyDuplicatedCargoesId, FreightSoaInvoiceDetailControl.xaml.cs:496).
            shipment.Cargo.Name = "Coal";
            invoice.ApplyDuplicatedCargoesId(7, null, "COAL");

            // 50,000 mt x 20.00 = 1,000,000, less the contract's broker's 1.25 % (12,500): 987,500
            // to pay, nothing settled.
            Assert.Equal(987500, statement.BalanceAmount, 6);

            // Save in place (FreightSoaWindow.xaml.cs:330); the portal opens it again (FreightSoaWindow.Portal.cs:37).
            statement.RequestSaveData(null);
            var reopened = FreightSoaVM.Create();
            reopened.LoadFreightSoaRequested(statement.FreightSoa.no.Value, null, WorkbookOpenType.Edit);
            Assert.Equal(987500, reopened.BalanceAmount, 6);
            Assert.Equal(50000, reopened.SelectedInvoice.Shipments.Single().Freight.Quantity);
            Assert.Equal(((int?)7, "Coal"), (reopened.SelectedInvoice.Shipments.Single().Cargo.Id, reopened.SelectedInvoice.Shipments.Single().Cargo.Name));
            var soa = reopened.SelectedInvoice.Soa;
            Assert.Equal((contractId, (int?)vesselId, "Supra Ocean", "Ocean Owners", "Grain Traders"), (soa.ContractInfos.Single().ContractId, soa.VesselId, soa.Vessel.Name, soa.Owner.AccountName, soa.Charterer.AccountName));

            // A reservation kept back: its button, the amount entry of the type box (CommissionRateTypeComboBoxEdit
            // lists Value, Unit, Percent), 500 typed in the lump-sum editor (FreightSoaInvoiceDetailControl.xaml.cs:1441).
            var reopenedInvoice = reopened.SelectedInvoice;
            reopenedInvoice.ApplyUseReservation(true);
            reopenedInvoice.ApplyReservationType(CommissionRateType.Value);
            reopenedInvoice.ApplyPercentReservation(500);
            Assert.Equal(987000, reopenedInvoice.Invoice.Balance.Value, 6);
        }

        /// <summary>
        /// The freight statement's contract list (FreightSoaInvoiceDetailControl.xaml: cleContractInfo
        /// lists Soa.ContractInfos): three rows, then the delete button of the second, which hands
        /// the view model the list and the row it belongs to (CleContractInfo_DeleteRowButtonClick).
        /// </summary>
        [Fact]
        public void FreightStatementContractRowDeletedByItsOwnButton()
        {
            var statement = FreightSoaVM.Create();
            statement.CreateFreightSoaRequested(new FreightSoa(), new System.Collections.Generic.List<FreightSoaInvoice>());
            var invoice = statement.SelectedInvoice;
            foreach (var id in new[] { 1, 2, 3 })
                invoice.ApplyContractInfo(invoice.Soa.ContractInfos, new ContractInfo { ContractId = id }, ContractType.VoyageCharter);
            statement.RequestSaveData(BalancingRecords.FolderList().First().Id);

            invoice.DeleteRowInContractInfoList(invoice.Soa.ContractInfos, 1);
            Assert.Equal(new int?[] { 1, 3 }, invoice.Soa.ContractInfos.Select(info => info.ContractId));
            Assert.True(statement.SoaDataChanged);
        }

        /// <summary>
        /// The operation workbook's Freight SOA (WorkbookWindow.xaml.cs:194-216) on a voyage contract saved
        /// with two shipments, their cargoes typed, one the name of a stored cargo: the related freight
        /// statements dialog (RelatedFreightSoaWindow.Members.cs, Init on Loaded) lists a cargo row for
        /// each with the contract's first ports and warns of the cargo no stored cargo bears; OK with no
        /// statement to pick starts one whose shipments carry them (GetFreightSoa), saved. Opened again
        /// after the contract's owner changed, it lists that statement with the owner as its tip.
        /// </summary>
        [Fact]
        public void RelatedFreightStatementsDialogStartsAStatementOnTheContractsCargoes()
        {
            var cargoId = Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<Jaldevo.Tramper.Types.Cargo.CargoData>(Jaldevo.Tramper.ViewModel.Cargo.CargoListVM.Kind).Save(new Jaldevo.Tramper.Types.Cargo.CargoData { Name = "Coal" });
            var window = new Jaldevo.Tramper.ViewModel.Contract.VoyageContractVM();
            window.Setup(null);
            window.Contract.Title = "VC Coal Newcastle/Qingdao";
            window.SetAccountOwner(null, "Ocean Owners");
            window.ChangePort(window.Contract.LoadingPort[0], PortCatalog.Find("AUNTL"));
            window.ChangePort(window.Contract.DischargingPort[0], PortCatalog.Find("CNTAO"));
            window.Contract.Shipments[0].Cargo = "coal";
            window.AddShipment(0);
            window.Contract.Shipments[1].Cargo = "Iron Ore";
            window.Save();
            VoyageCharterContract StoredContract() => (VoyageCharterContract)Jaldevo.Tramper.ViewModel.Contract.ContractRecords.Store.Get(window.Contract.ContractId.Value);

            var dialog = new Jaldevo.Tramper.ViewModel.Balancing.FreightSoa.RelatedFreightSoaVM();
            dialog.Init(null, null, null, StoredContract(), null);
            Assert.Empty(dialog.BalancingItems);
            Assert.Equal(new[] { ("coal", (int?)cargoId, "Newcastle", "Qingdao"), ("Iron Ore", null, "Newcastle", "Qingdao") },
                dialog.CargoItems.Select(item => (item.Cargo, item.CargoId, item.LoadingPort.GetPortName(), item.DischargingPort.GetPortName())));
            Assert.Equal(new[] { "Iron Ore" }, dialog.UntypedCargoes);
            var statement = dialog.CreateFreightSoaVM();
            Assert.Equal(new[] { ((int?)cargoId, "coal", "Newcastle", "Qingdao"), (null, "Iron Ore", "Newcastle", "Qingdao") },
                statement.SelectedInvoice.Shipments.Select(shipment => (shipment.Cargo.Id, shipment.Cargo.Name, shipment.LoadingPort.Name, shipment.DischargingPort.Name)));
            statement.RequestSaveData(BalancingRecords.FolderList().First().Id);

            window.SetAccountOwner(null, "Pacific Owners");
            window.Save();
            dialog = new Jaldevo.Tramper.ViewModel.Balancing.FreightSoa.RelatedFreightSoaVM();
            dialog.Init(null, null, null, StoredContract(), null);
            var listed = Assert.Single(dialog.BalancingItems);
            Assert.Equal(statement.FreightSoa.no, listed.Id);
            Assert.Equal(new[] { "Ocean Owners" }, listed.Tips);
        }

        /// <summary>
        /// A new invoice of the time charter balancing window (TimeCharterBalancingWindow.xaml.cs:250:
        /// GetInvoice, then InvoiceWindow.Load, which creates it), its line typed in the detail grid
        /// (InvoiceInfoControl.xaml.cs:346-391), then Save (InvoiceWindow.xaml.cs:655), which refuses
        /// an invoice without a currency until the currency dialog gives one (:446).
        /// </summary>
        [Fact]
        public void InvoiceIsSavedOnceItHasACurrencyAndReopened()
        {
            var invoice = new InvoiceVM();
            invoice.CreateInvoice(new TimeCharterBalancingVM().GetInvoice(InvoiceType.PortCharge, null));
            var line = invoice.DetailItems.Single();
            invoice.UpdateMovementDebitAmount(line, 25000);
            invoice.UpdateMovementUseVat(line, true);
            invoice.UpdateMovementVatRate(line, 10);
            // A name typed in the vessel editor, then a stored vessel picked there (as the invoice
            // controls' VesselChanged handlers hand them on, HireInvoiceControl.xaml.cs:141-155).
            var vesselId = Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<VesselData>(Jaldevo.Tramper.ViewModel.Vessel.VesselListVM.VesselKind).Save(new VesselData { Name = "Supra Ocean" });
            invoice.VesselName = "Supra";
            invoice.VesselId = vesselId;

            invoice.ValidateData();
            Assert.True(invoice.HasInvalidData);
            invoice.SetCurrencyRates(new CurrencyRateData { Currency = "USD" });
            invoice.ValidateData();
            Assert.False(invoice.HasInvalidData);
            invoice.Save(null);

            // 25,000 + VAT 10 % 2,500 = 27,500 to settle.
            var reopened = new InvoiceVM();
            reopened.LoadInvoice(invoice.Invoice.InvoiceId.Value, WorkbookOpenType.Edit);
            Assert.Equal(("USD", 27500d), (reopened.Invoice.Currency, reopened.Balance));
            Assert.Equal((vesselId, "Supra Ocean"), (reopened.VesselId, reopened.Vessel.Name));
        }

        /// <summary>
        /// A new hire invoice's contract list (HireInvoiceControl.xaml: cleContractInfo lists the
        /// view model's ContractInfos): the contract button of its new row opens the contract list,
        /// whose pick takes the focused row, none here (CleContractInfo_ContractListClick:
        /// UpdateContractInfo at the list edit's focused index), then asks to update the invoice from
        /// the contract (ApplyContractInfo on Yes); the invoice is saved and opened again.
        /// </summary>
        [Fact]
        public void ContractTakenFromTheListIsKeptOnTheHireInvoiceAfterReopening()
        {
            var vesselId = Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<VesselData>(Jaldevo.Tramper.ViewModel.Vessel.VesselListVM.VesselKind).Save(new VesselData { Name = "MV Harness Star" });
            // The time charter window: the vessel picked from the vessel list, the owner and charterer
            // picked (TimeCharterContractWindow.xaml.cs:682, 1603-1611), its hire, unit and address commission
            // (the editors gteCustomHireOption, cbHireUnitType, pseAddcomm) and period, then saved new.
            var window = new Jaldevo.Tramper.ViewModel.Contract.TimeCharterContractVM();
            window.ResultWork(Jaldevo.Tramper.ViewModel.Contract.TimeCharterContractVM.Work.Load, null);
            window.ChangeVessel(vesselId);
            window.ChangeOwner(7, "Harness Owners");
            window.ChangeCharterer(8, "Tramp Charterers");
            (window.Contract.Revenue, window.Contract.Hire.PaymentType, window.Contract.Hire.HireAddCommRate) = (84000, TimeCharterTimeUnitType.Week, 3.75);
            (window.Contract.DeliveryCommenceDate, window.Contract.RedeliveryCommenceDate) = (new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));
            window.PrepareSaveNew("TC MV Harness Star", null);
            window.ProceedToSaveAfterPrepared();
            var contractId = window.Contract.ContractId.Value;
            var invoice = InvoiceVM.Create(new TimeCharterBalancingVM().GetInvoice(InvoiceType.Hire, null));
            // The contract list window's choice (ContractListWindow.SelectedContractInfo).
            var picked = new ContractInfo(Jaldevo.Tramper.ViewModel.Contract.ContractRecords.Store.Get(contractId));
            invoice.UpdateContractInfo(-1, picked, ContractType.HirePurchase);
            Assert.Same(picked, invoice.ContractInfos.Single());
            // No to "update it?" (HireInvoiceControl.xaml.cs:469-470) stops here: the invoice takes
            // none of the contract's data. Yes applies the contract.
            Assert.Null(invoice.Vessel);
            invoice.ApplyContractInfo(picked);
            // A row added after it (the row's add button), then the contract button of that row.
            invoice.AddContractInfo(0);
            Assert.Equal(new int?[] { contractId, null }, invoice.ContractInfos.Select(info => info.ContractId));
            invoice.UpdateContractInfo(1, new ContractInfo { ContractId = contractId + 1 }, ContractType.HirePurchase);
            Assert.Equal(new int?[] { contractId, contractId + 1 }, invoice.ContractInfos.Select(info => info.ContractId));
            invoice.DeleteContractInfo(1);
            invoice.SetCurrencyRates(new CurrencyRateData { Currency = "USD" });
            invoice.Save(null);

            var reopened = new InvoiceVM();
            reopened.LoadInvoice(invoice.Invoice.InvoiceId.Value, WorkbookOpenType.Edit);
            // Its row shows the contract's number (the list edit's contract column): its title.
            var contract = Assert.Single(reopened.ContractInfos);
            Assert.Equal((contractId, "TC MV Harness Star"), (contract.ContractId, contract.ContractNo));
            // The row's detail button reads it from the hire invoice record (HireInvoiceControl.xaml.cs:403-408).
            Assert.Same(contract, (reopened.CurrentRecordInvoice as HireInvoice)?.ContractInfos.GetValueOrDefault(0));
            // Its vessel, owner and charterer, and its hire: 30 days x 12,000 (84,000 a week) = 360,000 less 3.75 % address commission 13,500.
            Assert.Equal((vesselId, "MV Harness Star", 346500d), (reopened.VesselId, reopened.Vessel?.Name, reopened.InvoicedNetAmount));
            Assert.Equal(("Harness Owners", "Tramp Charterers"), (reopened.OwnerName, reopened.CharterName));
            // A stored account picked in its owner editor, which hands on the old and new names
            // (HireInvoiceControl.xaml.cs:259-262): the invoice takes that account and is changed.
            var ownerId = StoredAccount("Pacific Owners");
            reopened.ApplyAccountNameToOtherNames("Harness Owners", "Pacific Owners");
            Assert.Equal((ownerId, "Pacific Owners", true), (reopened.OwnerId, reopened.OwnerName, reopened.IsModified));
            // Another stored account of that name taken as the payer (InvoiceDescriptionControl's payer
            // editor); the owner editor's pick of its own then finds the name under two ids
            // (HireInvoiceControl.xaml.cs:274) and gives the payer the picked id (:269).
            var payerId = StoredAccount("Pacific Owners");
            reopened.OnPayerAccountChanged(payerId, false);
            Assert.True(reopened.IsExistDuplicatedAccountNames("Pacific Owners"));
            reopened.ApplyDuplicatedAccountsId(new[] { ownerId, payerId }, "Pacific Owners", ownerId);
            Assert.Equal(ownerId, reopened.Model.Invoice.PayerAccountId);
        }

        /// <summary>
        /// A freight invoice made new from the portal's invoice list (InvoiceListControl.xaml.cs:972-989:
        /// a FreightInvoice, then InvoiceVM.Create), a contract taken from the list into its row
        /// (FreightInvoiceControl.xaml.cs:310, EditContractInfo), saved and opened again: the row's
        /// detail button finds the contract in the FreightInvoice record (:260-266).
        /// </summary>
        [Fact]
        public void FreightInvoiceFromThePortalKeepsItsContractInItsRecord()
        {
            var stored = new VoyageContract { Title = "VC-7", OwnerName = "Ocean Owners", ChartererName = "Grain Traders" };
            var contractId = Jaldevo.Tramper.ViewModel.Contract.ContractRecords.Save(stored, false, null, id => stored.ContractId = id);
            var picked = new ContractInfo(Jaldevo.Tramper.ViewModel.Contract.ContractRecords.Store.Get(contractId));
            var invoice = InvoiceVM.Create(new FreightInvoice());
            invoice.EditContractInfo(-1, picked, ContractType.VoyageCharter);
            // Yes to applying it to the invoice (FreightInvoiceControl.xaml.cs:321-323).
            invoice.ApplyContractInfo(picked);
            invoice.SetCurrencyRates(new CurrencyRateData { Currency = "USD" });
            invoice.Save(null);

            var reopened = new InvoiceVM();
            reopened.LoadInvoice(invoice.Invoice.InvoiceId.Value, WorkbookOpenType.Edit);
            Assert.Equal(InvoiceType.Freight, reopened.Invoice.InvoiceType);
            var contract = (reopened.CurrentInvoice as FreightInvoice)?.ContractInfoList.GetContractInfo(0);
            Assert.Equal((contractId, "VC-7"), (contract?.GetContractId(), contract?.ContractNo));
            Assert.Same(contract, reopened.ContractInfos.Single());
            Assert.Equal(("Ocean Owners", "Grain Traders"), (reopened.OwnerName, reopened.CharterName));
        }

        /// <summary>
        /// A new operation expense (OperationExpenseWindow.Load(null)): a line added on the payable
        /// page and on the receivable page (OperationExpenseAmountListControl.xaml.cs:148) with their
        /// amount and VAT cells (:89-91), saved into a folder (SaveNewWorkbookId, :819) and opened again.
        /// </summary>
        [Fact]
        public void OperationExpenseIsTotalledSavedAndReopened()
        {
            var expense = new OperationExpenseVM();
            expense.Load(null, WorkbookOpenType.Update);
            var payable = expense.PayablePageGroups[0].Pages[0];
            var agency = payable.AddNewAccount();
            payable.AmountChanged(agency, 12000);
            payable.VatChanged(agency, 1200);
            var receivable = expense.ReceivablePageGroups[0].Pages[0];
            receivable.AmountChanged(receivable.AddNewAccount(), 5000);
            // A stored vessel picked in the vessel editor; the window then refreshes the editor,
            // which hands the vessel's name back while it has the focus (.xaml.cs:239-262).
            var vesselId = Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<VesselData>(Jaldevo.Tramper.ViewModel.Vessel.VesselListVM.VesselKind).Save(new VesselData { Name = "Supra Ocean" });
            expense.VesselIdChanged(vesselId);
            expense.VesselIdChanged("Supra Ocean");
            expense.Save(BalancingRecords.FolderList().First().Id);

            // Payable 12,000 + VAT 1,200 = 13,200; receivable 5,000; net 13,200 - 5,000 = 8,200.
            var reopened = new OperationExpenseVM();
            reopened.Load(expense.GetBalancingData().Id, WorkbookOpenType.Update);
            var data = reopened.GetBalancingData();
            Assert.Equal((13200d, 5000d, 8200d), (data.BalancingInfo.PayableTotal, data.BalancingInfo.ReceivableTotal, data.Summary.TotalAmountVm));
            Assert.Equal((vesselId, "Supra Ocean"), (data.VesselId, data.Vessel.Name));
        }

        [Fact]
        public void SearchListFollowsTheColumnClicked()
        {
            foreach (var reference in new[] { "HS-B", "HS-A" })
            {
                var statement = NewStatement();
                statement.SelectedInvoiceVM.ChangeReferenceNumber(reference);
                statement.Save(BalancingRecords.FolderList().First().Id);
            }
            var search = new BalancingSearchListVM();

            // The reference column's header (its tag, BalancingSearchListControl.xaml.cs:234): up, then down.
            search.ApplyOrdering(BalancingOrderField.ReferenceNumber, OrderDirection.Ascending);
            Assert.Equal(new[] { "HS-A", "HS-B" }, search.Balances.Select(row => row.ReferenceNumber));
            search.ApplyOrdering(BalancingOrderField.ReferenceNumber, OrderDirection.Descending);
            Assert.Equal(new[] { "HS-B", "HS-A" }, search.Balances.Select(row => row.ReferenceNumber));
        }

        [Fact]
        public void PortDaReportsTheChargesEnteredBeforeItIsSaved()
        {
            var da = PortDaVM.Load(null, false);

            // Two lines appended in the charge grid (PortChargeDetailControl's append button) and their amounts typed.
            da.PortCharge.AppendItem();
            da.PortCharge.AppendItem();
            da.PortCharge.Items[0].Amount = 12500;
            da.PortCharge.Items[1].Amount = 3750.5;

            // What Send, Print and Export report (PortDaWindow.xaml.cs:373, the total cell's [TotalPortCharge]):
            // 12,500 + 3,750.50 = 16,250.50.
            Assert.Equal(2, da.Data.PortCharges.Count);
            Assert.Equal(16250.5, da.Data.TotalPortCharge, 6);
        }

        /// <summary>
        /// A date typed in the new row of the SOF's holiday grid (PortSofHolidayControl: the unbound
        /// date column's set, after the grid has added its new row to the holidays), then moved to
        /// another day in its cell: the day table marks the work done on it.
        /// </summary>
        [Fact]
        public void HolidayTypedOnTheSofChangesItsDayTable()
        {
            var sof = new PortSofVM();
            sof.Read(new PortSofData());
            sof.AddEvent(new PortSofEvent { name = "Commenced", StartTime = new DateTime(2024, 3, 2, 8, 0, 0) });
            Assert.False(sof.Items.Single().PortActivity.HasHolidayWork);

            sof.Holidays.Add(default(DateTime));
            sof.SetHoliday(0, new DateTime(2024, 3, 2));
            Assert.Equal(new[] { new DateTime(2024, 3, 2) }, sof.Holidays);
            Assert.True(sof.Items.Single().PortActivity.HasHolidayWork);

            sof.SetHoliday(0, new DateTime(2024, 3, 4));
            Assert.False(sof.Items.Single().PortActivity.HasHolidayWork);
            Assert.Equal(new[] { new DateTime(2024, 3, 4) }, sof.Write().Holidays);
        }

        [Fact]
        public void SofSummaryFollowsTheEditedEvents()
        {
            var sof = new PortSofVM();
            sof.Read(new PortSofData());
            var arrived = new PortSofEvent { name = "Arrived", StartTime = new DateTime(2024, 3, 1, 6, 0, 0) };
            var commenced = new PortSofEvent { name = "Commenced", StartTime = new DateTime(2024, 3, 2, 8, 0, 0) };

            sof.AddEvent(commenced);
            sof.AddEvent(arrived);
            Assert.Equal(new[] { "Arrived", "Commenced" }, sof.Items.Select(item => item.PortActivity.CargoMovement));
            Assert.Equal(2, sof.Output.Timeline.Columns.Count);

            sof.WriteValue(arrived, new PortSofEvent { name = "Arrived", StartTime = new DateTime(2024, 3, 3, 6, 0, 0) });
            Assert.Equal(new[] { "Commenced", "Arrived" }, sof.Items.Select(item => item.PortActivity.CargoMovement));

            sof.DeleteEvent(commenced);
            Assert.Single(sof.Items);
            Assert.Single(sof.Output.Timeline.Columns);
        }
    }
}
