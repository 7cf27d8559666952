/*
 * Drives the portal list view models as their controls' event handlers do, then reads the records
 * back from the stores reached through ServerStore, BalancingRecords and InvoiceModel.Store to
 * check folders, names and fields. Most tests follow one order: create folders with
 * ServerStore.Folders(kind) and keep the ids they return, save records into them, point a list at
 * a folder and refresh it, then set DropFolderId or a search field and call the move, copy, import
 * or search method. Each list reads its drop target and its shown folder from its own state, so
 * those properties are set before the call that uses them. Temporary files are deleted in finally
 * blocks, so a failed assertion does not leave them behind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Account;
using Jaldevo.Tramper.ViewModel.Balancing;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Cargo;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.ViewModel.PortDa;
using Jaldevo.Tramper.ViewModel.Vessel;
using Xunit;
using EstimationWorkbookVM = Jaldevo.Tramper.ViewModel.Estimation.WorkbookVM;
using OperationWorkbookVM = Jaldevo.Tramper.ViewModel.Operation.WorkbookVM;
using SaveNewVM = Jaldevo.Tramper.ViewModel.Estimation.SaveNewVM;
using VoyageVM = Jaldevo.Tramper.ViewModel.Estimation.VoyageVM;

namespace Jaldevo.Tramper.Tests
{
    /// <summary>
    /// The portal lists, called as their controls' handlers call them. A drop on the folder tree
    /// gives the list (the tree's DataContext) the folder dropped on, then the list's drop handler
    /// moves or copies the rows the grid has selected.
    /// </summary>
    public class PortalTests : TestStore
    {
        /// <summary>
        /// One workbook is copied and then moved from folder Open to folder Fixed, and both the
        /// original and the copy must end up in Fixed.
        /// </summary>
        [Fact]
        public void WorkbooksDroppedOnAFolderAreCopiedAndMovedThere()
        {
            var folders = ServerStore.Folders(EstimationListVM.Kind);
            int from = folders.Create("Open").Id, to = folders.Create("Fixed").Id;
            // CreateNew returns the new workbook's id and stores the workbook in folder from.
            var id = EstimationWorkbookVM.CreateNew(from, SheetType.Voyage, "PMX Newcastle-Qingdao");
            var list = new EstimationListVM();
            list.FolderTabData.SelectedFolderId = from;   // FcTree_SelectEvent
            list.RefreshWorkbook();
            // Rows are sheets and carry their workbook's id, so Distinct leaves one id per
            // workbook even if several rows share it; the single voyage sheet here gives [id].
            var dragged = list.FolderTabData.SheetList.Select(sheet => sheet.GetEstimationId()).Distinct().ToList();

            // CopyWorkbook and MoveWorkbook take no folder argument and read their target from
            // DropFolderId, so it is set before both.
            list.DropFolderId = to;                       // FolderControl's drop
            // CopyWorkbook returns one tuple per copied workbook, whose Item2.Data is the new id;
            // Single fails unless exactly one copy was made.
            var copyId = list.CopyWorkbook(dragged).Single().Item2.Data;   // Ctrl held
            list.MoveWorkbook(dragged);

            var store = ServerStore.Records<Workbook>(EstimationListVM.Kind);
            Assert.Equal(new[] { id }, dragged);
            Assert.Equal(to, store.Find(id).FolderId);
            Assert.Equal(to, store.Find(copyId).FolderId);
            Assert.Equal("PMX Newcastle-Qingdao", store.Get(copyId).Title);
            // SheetList held the workbook before the move and nothing refreshes the list
            // afterwards, so the copy or the move updates the shown rows itself.
            Assert.Empty(list.FolderTabData.SheetList);   // the list still shows the folder left
        }

        /// <summary>
        /// The estimation list's Send writes the selected workbook's file (CopyWorkbookToTempFolder,
        /// EstimationListControl.xaml.cs:1447); the list's Import in file mode (ImportFileDialog on the
        /// folder selected, :1456-1478: the files picked, TimeoutAndReporting) takes it and a
        /// spreadsheet that holds no workbook into another folder.
        /// </summary>
        [Fact]
        public async Task SentWorkbookFileIsImportedIntoTheSelectedFolder()
        {
            var folders = ServerStore.Folders(EstimationListVM.Kind);
            int from = folders.Create("Open").Id, to = folders.Create("Received").Id;
            var workbook = new EstimationWorkbookVM { WorkbookId = EstimationWorkbookVM.CreateNew(from, SheetType.Voyage, "PMX Newcastle-Qingdao") };
            // Load must run before ActiveSheet is read; a Voyage workbook's active sheet is the
            // VoyageVM that the cargo edits go through.
            workbook.Load(WorkbookOpenType.Edit, null);
            var voyage = (VoyageVM)workbook.ActiveSheet;
            // InsertCargo(0) adds an empty cargo row at index 0, which the next line fills.
            voyage.InsertCargo(0);                                                  // the cargo grid's Append
            (voyage.Cargoes[0].Cargo, voyage.Cargoes[0].Quantity, voyage.Cargoes[0].Freight) = ("Coal", 50000, 20);
            // Saved before the copy, so the sent file holds the cargo.
            workbook.Save();
            var list = new EstimationListVM();
            list.FolderTabData.SelectedFolderId = from;                             // FcTree_SelectEvent
            list.RefreshWorkbook();
            // CopyWorkbookToTempFolder returns the path of the file it wrote. GetTempFileName
            // creates an empty temporary file, which the next line overwrites.
            string sent = list.CopyWorkbookToTempFolder(workbook.WorkbookId), spreadsheet = Path.GetTempFileName();
            // This text is not a workbook file, so the import counts it as a failure rather than
            // stopping: two files, one success, one failure.
            File.WriteAllText(spreadsheet, "PK not a workbook");
            try
            {
                // Selecting the target folder makes the RefreshWorkbook after the import list that
                // folder's rows.
                list.FolderTabData.SelectedFolderId = to;
                // The import folder is the list's folder object with id to; Single throws unless
                // exactly one such folder exists.
                var import = new ImportEstimationVM { WorkbookFolder = list.Folders.Single(folder => folder.Id == to) };
                await import.TimeoutAndReporting(new[] { sent, spreadsheet });

                Assert.Equal((2, 1, 1), (import.AllFileCount, import.SuccessFileCount, import.FailedFileCount));
                list.RefreshWorkbook();
                // Single also shows that the failed file added no row to the folder.
                var row = Assert.Single(list.FolderTabData.SheetList);
                Assert.Equal("PMX Newcastle-Qingdao", row.WorkbookName);
                var imported = new EstimationWorkbookVM { WorkbookId = row.GetEstimationId() };
                // The imported workbook is opened by its own id, so its cargo and profit come from
                // the imported data, not from the workbook that was sent.
                imported.Load(WorkbookOpenType.Edit, null);
                // Freight 50,000 t x 20.00 = 1,000,000, with no cost: the profit worked out on opening.
                var importedVoyage = (VoyageVM)imported.ActiveSheet;
                Assert.Equal(("Coal", 1000000d), (importedVoyage.Cargoes.Single().Cargo, importedVoyage.VoyageExpenseVM.Profit));
            }
            finally
            {
                // Runs even when an assertion above fails, so neither temporary file is left
                // behind.
                File.Delete(sent);
                File.Delete(spreadsheet);
            }
        }

        [Fact]
        public void EachListMovesTheDroppedRowsIntoTheDropFolder()
        {
            int from, to;

            (from, to) = Folders(OperationListVM.Kind);
            // The last argument is the folder; Create returns the stored operation workbook's id.
            var operationId = OperationWorkbookVM.Create(null, null, new VesselData { Name = "MV Harness Star" }, "V001", "V001", null, null, null, from);
            var operations = new OperationListVM { DropFolderId = to };
            operations.MoveWorkbooks(new List<int> { operationId });
            Assert.Equal(to, ServerStore.Records<OperationWorkbook>(OperationListVM.Kind).Find(operationId).FolderId);

            (from, to) = Folders(ContractListVM.Kind);
            // Save takes the record, a second argument passed as null, and the folder, and returns
            // the new record's id.
            var contractId = ServerStore.Records<IContract>(ContractListVM.Kind).Save(new VoyageContract { Title = "Coal 2024" }, null, from);
            var contracts = new ContractListVM { DropFolderId = to };
            // The contract, vessel, balancing and invoice lists are also given the folder they
            // show, as their trees would hold it, before the move.
            contracts.TreeFolder.FolderId = from;
            contracts.MoveContract(new List<int> { contractId });
            Assert.Equal(to, ServerStore.Records<IContract>(ContractListVM.Kind).Find(contractId).FolderId);

            (from, to) = Folders(AccountListVM.Kind);
            var account = new AccountVM();
            // Set before Save so the new account is stored in folder from.
            account.SetSaveNewFolderId(from);
            // Load(null, name) starts a new account with that name; Load(id, null) in later tests
            // opens a saved one.
            account.Load(null, "Oldendorff");
            account.Save();
            var accounts = new AccountListVM { DropFolderId = to };
            // accountId is nullable and is filled in by Save; Value throws if it is still null.
            accounts.MoveAccounts_(new List<int> { account.Account.accountId.Value });
            Assert.Equal(to, ServerStore.Records<AccountData>(AccountListVM.Kind).Find(account.Account.accountId.Value).FolderId);

            (from, to) = Folders(CargoListVM.Kind);
            var cargoId = ServerStore.Records<CargoData>(CargoListVM.Kind).Save(new CargoData { Name = "Coal" }, null, from);
            var cargoes = new CargoListVM { DropFolderId = to };
            cargoes.Move(new List<int> { cargoId });
            Assert.Equal(to, ServerStore.Records<CargoData>(CargoListVM.Kind).Find(cargoId).FolderId);

            (from, to) = Folders(VesselListVM.FolderKind);
            // Vessel folders and vessel records use different kinds (FolderKind here, VesselKind
            // when the record is read back).
            var vesselId = VesselListVM.StoreVessel(new VesselData { Name = "MV Test Breeze" }, from);
            var vessels = new VesselListVM();
            vessels.Refresh();
            vessels.SelectFolder(from);
            vessels.DropFolderId = to;
            vessels.MoveVessels(new List<int> { vesselId });
            Assert.Equal(to, ServerStore.Records<VesselData>(VesselListVM.VesselKind).Find(vesselId).FolderId);

            // The portal's balancing list (BalancingFolderListControl.xaml.cs:113) showing folder From.
            (from, to) = Folders(BalancingRecords.FolderKind);
            var freight = FreightSoaVM.Create();
            freight.CreateFreightSoaRequested(new FreightSoa(), new List<FreightSoaInvoice>());
            // RequestSaveData stores the freight SOA in folder from and fills its nullable no,
            // which the move and the lookup below use.
            freight.RequestSaveData(from);
            var balances = new BalancingFolderListVM { DropFolderId = to };
            balances.FolderControl.SelectedReferenceId = from;
            balances.GetBalanceFolders();
            // The ids are passed as int?[], taken from the SOA's nullable no.
            balances.EditBalanceFolderParent(new int?[] { freight.FreightSoa.no });
            Assert.Equal(to, BalancingRecords.FreightSoas.Find(freight.FreightSoa.no.Value).FolderId);

            // The invoice list (InvoiceListControl.xaml.cs:258) showing folder From.
            var invoice = new InvoiceVM();
            // The invoice reuses the balancing folders from and to; Save(from) stores it there and
            // fills InvoiceId.
            invoice.Save(from);
            var invoices = new InvoiceListVM { DropFolderId = to, SelectedFolder = new InvoiceFolder { Id = from } };
            // SetFolderId performs the move into DropFolderId for the invoices whose ids are
            // given.
            invoices.SetFolderId(new List<int> { invoice.Invoice.InvoiceId.Value });
            Assert.Equal(to, InvoiceModel.Store.Find(invoice.Invoice.InvoiceId.Value).FolderId);
        }

        /// <summary>
        /// Creates folders From and To under the given kind and returns their ids in that order.
        /// </summary>
        private static (int, int) Folders(string kind) =>
            (ServerStore.Folders(kind).Create("From").Id, ServerStore.Folders(kind).Create("To").Id);

        [Fact]
        public void FolderTakesTheTypedNameAndMovesIntoTheFolderDroppedOn()
        {
            var folders = ServerStore.Folders(EstimationListVM.Kind);
            int parent = folders.Create("Panamax").Id, folderId = folders.Create("Folder").Id;
            var list = new EstimationListVM();
            list.RefreshWorkbook();
            // The folder is selected after RefreshWorkbook; GetSelectedFolder returns the folder
            // object that the next line edits in place.
            list.FolderTabData.SelectedFolderId = folderId;

            list.FolderTabData.GetSelectedFolder().Name = "Coal 2024";   // typed in the tree
            // RenameFolder stores the edited name of the selected folder; without it only the
            // object in memory would change.
            list.FolderTabData.RenameFolder();                           // FcTree_RenameEvent
            list.DropFolderId = parent;                                  // dropped on Panamax
            // Moves the selected folder under DropFolderId; the store then holds both the new name
            // and the new parent.
            list.FolderTabData.C_S_MoveFolder();                         // FcTree_MoveFolderEvent

            Assert.Equal("Coal 2024", folders.Get(folderId).Name);
            Assert.Equal(parent, folders.Get(folderId).ParentId);
        }

        [Fact]
        public void OperationStepAndDateRangesFilterTheList()
        {
            // Voyage 1 arrives at its ports 10 Jan and 1 Feb 2024 (commenced 10 Jan, completed 1 Feb);
            // voyage 2 on 5 Mar and 20 Mar 2024. No code writes a step: both are at the first, Searched.
            var first = Operation("V001", new DateTime(2024, 1, 10), new DateTime(2024, 2, 1));
            // Ports are added in time order, so each voyage's first arrival is its commenced date
            // and its last is its completed date.
            var second = Operation("V002", new DateTime(2024, 3, 5), new DateTime(2024, 3, 20));
            var list = new OperationListVM();

            // The home page's operation link (OperationListControl.Refresh(true, Searched)).
            var link = OperationSearchOption.Create();
            // The option restricts the list to step Searched, which both voyages are at, so both
            // are listed.
            link.EditByStep(StepType.Searched);
            list.RefreshWithSearchOption(link);
            // Ordering by id makes the check independent of list order.
            Assert.Equal(new[] { first, second }, Ids(list.Workbooks.OrderBy(w => w.Id())));
            // Changing the step filters the list again at once: no voyage is at FIX, so it is
            // empty.
            list.ChangedScheduleStepType(StepType.FIX);   // the step editor (OperationListControl.xaml.cs:433)
            Assert.Empty(list.Workbooks);
            list.RefreshWithDefaultOption();              // the Refresh button
            Assert.Equal(new[] { first, second }, Ids(list.Workbooks.OrderBy(w => w.Id())));

            // Setting the filter refilters Workbooks with no refresh call. The lower bound of 1
            // Mar drops voyage 1 (commenced 10 Jan) and keeps voyage 2 (commenced 5 Mar).
            list.CommencedDateRangeFilter1 = new DateTime(2024, 3, 1);
            Assert.Equal(new[] { second }, Ids(list));
            // Reset clears the commenced filter so only the completed bounds below apply.
            list.Reset();
            // The upper bound of 1 Feb keeps voyage 1, which completed on exactly 1 Feb, so the
            // bound is inclusive; voyage 2 (20 Mar) is dropped.
            list.CompletedDateRangeFilter2 = new DateTime(2024, 2, 1);
            Assert.Equal(new[] { first }, Ids(list));
            // With a lower bound of 2 Feb above the upper bound of 1 Feb, no date fits, so nothing
            // is listed.
            list.CompletedDateRangeFilter1 = new DateTime(2024, 2, 2);
            Assert.Empty(list.Workbooks);
        }

        /// <summary>
        /// Adds one port per time to a new sheet and creates an operation workbook outside any
        /// folder. voyageNo is passed in three places and the vessel name is fixed. Returns the new
        /// id.
        /// </summary>
        private static int Operation(string voyageNo, params DateTime[] portTimes)
        {
            var sheet = new VoyageSheet();
            foreach (var time in portTimes)
                sheet.PortSection.Ports.Add(new VoyagePortItem { Arrival = time });   // the port grid's arrival cell
            return OperationWorkbookVM.Create(sheet, voyageNo, new VesselData { Name = "MV Harness Star" }, voyageNo, voyageNo, null, null, null, null);
        }

        private static IEnumerable<int> Ids(OperationListVM list) => Ids(list.Workbooks);

        /// <summary>
        /// Id() is nullable; Value throws for an unsaved row. ToList fixes the values before
        /// Assert.Equal compares them.
        /// </summary>
        private static IEnumerable<int> Ids(IEnumerable<OperationWorkbookItem> items) => items.Select(w => w.Id().Value).ToList();

        [Fact]
        public void AccountSavedFromItsWindowShowsInTheAccountList()
        {
            // The list is refreshed before the account exists and not again afterwards, so saving
            // the account must update this list.
            var list = new AccountListVM();
            list.RefreshAccounts();

            var account = new AccountVM();               // AccountWindow's OK
            account.Load(null, "Oldendorff");
            account.Save();

            Assert.Equal(new[] { "Oldendorff" }, list.Accounts.Select(a => a.Name));
        }

        /// <summary>
        /// The account window's address list: a new tab (AddressListControl's TabAddingEvent) adds
        /// an address to the account, saved with it; a hidden tab (TabHidingEvent) removes its address.
        /// </summary>
        [Fact]
        public void AddressTabsAddAndRemoveTheAccountsAddressesAsSaved()
        {
            var account = new AccountVM();
            account.Load(null, "Oldendorff");
            // Each AddAddress appends an empty address; the index matches the tab's position.
            account.AddAddress();
            (account.Account.Addresses[0].Country, account.Account.Addresses[0].City) = ("DE", "Hamburg");   // typed into the tab
            account.AddAddress();
            account.Account.Addresses[1].City = "Bremen";
            account.Save();

            var reopened = new AccountVM();
            reopened.Load(account.Account.accountId, null);
            // The second address was given only a city, so its country stays null after the round
            // trip.
            Assert.Equal(new[] { ("DE", "Hamburg"), (null, "Bremen") }, reopened.Account.Addresses.Select(a => (a.Country, a.City)));
            reopened.RemoveAddress(reopened.Account.Addresses[0]);
            reopened.Save();
            // Reloads into the same instance so the removal is read back from the store, not from
            // memory.
            reopened.Load(account.Account.accountId, null);
            Assert.Equal(new[] { "Bremen" }, reopened.Account.Addresses.Select(a => a.City));
        }

        /// <summary>
        /// The account window's Related Account grid: Append twice, the account picked in each row's
        /// account cell (AccountEdit_AccountChanged), a remark typed, the second moved Up, an empty
        /// row inserted, OK; the account opened again.
        /// </summary>
        [Fact]
        public void RelatedAccountsAreKeptWithTheAccountInTheirOrder()
        {
            var owner = new AccountVM();
            owner.Load(null, "Klaveness");
            // The country set here appears as the related row's CountryCode below.
            owner.UpdateCountry(null, "NO");
            (owner.Account.BusinessType, owner.Account.Pics) = ("Owner", new List<AccountPic> { new AccountPic { Person = "Lars" }, new AccountPic { Person = "Ingrid" } });
            owner.Save();
            var broker = new AccountVM();
            broker.Load(null, "Clarksons");
            broker.Save();

            var account = new AccountVM();
            account.Load(null, "Oldendorff");
            account.AppendRelation();
            account.AppendRelation();
            // AccountSelected(row, id, null) fills the row at that index with the chosen account.
            account.AccountSelected(0, owner.Account.accountId, null);
            account.Relations[0].Remark = "Pool partner";
            account.AccountSelected(1, broker.Account.accountId, null);
            // Moves row 1 up one place: [owner, broker] becomes [broker, owner].
            account.MoveRelation(1, -1);
            // Inserts an empty row at the top: [null, broker, owner].
            account.InsertRelation(0);
            Assert.Equal(new[] { null, broker.Account.accountId, owner.Account.accountId }, account.Relations.Select(r => r.AccountId));
            account.Save();

            var reopened = new AccountVM();
            reopened.Load(account.Account.accountId, null);
            // After saving, the row with no account is gone and the others keep their order.
            Assert.Equal(new[] { broker.Account.accountId, owner.Account.accountId }, reopened.Relations.Select(r => r.AccountId));
            var related = reopened.Relations[1];
            // Country, business type and contacts come from the owner's saved account; the remark
            // is the one typed in the row.
            Assert.Equal(("NO", "Owner", "Lars, Ingrid", "Pool partner"), (related.CountryCode, related.BusinessType, related.Pic, related.Remark));
        }

        /// <summary>
        /// The account list's Google import (AccountListControl.xaml.cs:538-549: ImportAccountWindow on
        /// the folder selected in the tree) of a contacts file the open dialog picks, whose third
        /// contact has no name; then its Google export (:554-557: ExportAccountWindow) to the file the
        /// save dialog names.
        /// </summary>
        [Fact]
        public async Task ContactsImportedIntoTheFolderAreListedAndWrittenByTheExport()
        {
            var list = new AccountListVM();
            // AddFolder_ creates the only folder, so Single picks it.
            list.AddFolder_();
            list.SelectedFolder.FolderId = list.Folders.Single().Id;       // FcTree_SelectEvent
            list.RefreshAccounts();
            string contacts = Path.GetTempFileName(), exported = Path.GetTempFileName();
            // The first contact is given as attributes, the second as child elements, and the
            // third is empty; the import reads both forms and skips the nameless one.
            File.WriteAllText(contacts, "<contacts><contact Name=\"Oldendorff\" Country=\"DE\"/><contact><Name>Cargill</Name><BusinessType>Charterer</BusinessType></contact><contact/></contacts>");
            try
            {
                var import = new ImportAccountVM();
                import.SetImportFolder(list.AccountFolders[list.SelectedFolder.FolderId.Value]);
                await import.Import(contacts, AccountTranslationType.Google);
                Assert.Equal((2, 1), (import.SuccessCount, import.SkipCount));
                list.RefreshAccounts();
                // The list shows Cargill before Oldendorff, which is not the file order.
                Assert.Equal(new[] { "Cargill", "Oldendorff" }, list.Accounts.Select(a => a.Name));

                var export = new ExportAccountVM();
                await export.GenerateAccountExcel(exported, AccountTranslationType.Google);
                Assert.True(export.IsExported);
                // Skip(1) passes over the header line. Each row holds five quoted fields, with the
                // name first, the country third and the business type fourth, written in import
                // order.
                Assert.Equal(new[] { "\"Oldendorff\",\"\",\"DE\",\"\",\"\"", "\"Cargill\",\"\",\"\",\"Charterer\",\"\"" }, File.ReadAllLines(exported).Skip(1));
            }
            finally
            {
                File.Delete(contacts);
                File.Delete(exported);
            }
        }

        [Fact]
        public void WorkbooksSavedIntoTwoFoldersAreListedByFolderAndFoundAcrossFoldersByTheSearch()
        {
            // The draft is created with a null folder, so it belongs to no folder.
            var workbook = new EstimationWorkbookVM { WorkbookId = EstimationWorkbookVM.CreateNew(null, SheetType.Voyage, "Draft") };
            workbook.Load(WorkbookOpenType.Edit, null);
            ((VoyageVM)workbook.ActiveSheet).InsertCargo(0);                        // the cargo grid's Append
            ((VoyageVM)workbook.ActiveSheet).Cargoes[0].Cargo = "Soybeans";         // its cargo cell
            ((VoyageVM)workbook.ActiveSheet).UpdateVessel(new VesselData { Name = "Supra Ocean", Dwt = 58000 });

            // The save-new window (SaveNewWindow.Load): a folder added, chosen, then renamed in the tree.
            var saveNew = new SaveNewVM { FolderId = SaveNewVM.RootFolderId };
            saveNew.LoadFoldersNew();
            saveNew.AddFolder("Supramax");                            // FcTree_AddEvent, name typed
            // The added folder must be the only one in FolderPool.
            var folder = Assert.Single(saveNew.FolderPool);
            saveNew.FolderId = folder.Id;                             // FcTree_SelectEvent
            folder.Name = "Supramax 2024";                            // typed in the tree
            // Stores the typed name; the assertion after the saves reads it back from the store.
            saveNew.RenameFolder(folder.Id, folder.Name);             // FcTree_RenameEvent
            // SaveNew stores a separate workbook with this title in the chosen folder and points
            // WorkbookId at it. The draft keeps its title and gets none of the edits, which is why
            // the vessel search later finds one row.
            workbook.SaveNew("Supra Santos-Qingdao", saveNew.FolderId.Value);
            // Another folder's workbook, with another cargo and vessel.
            var panamax = ServerStore.Folders(EstimationListVM.Kind).Create("Panamax").Id;
            var other = new EstimationWorkbookVM { WorkbookId = EstimationWorkbookVM.CreateNew(panamax, SheetType.Voyage, "PMX Newcastle-Qingdao") };
            other.Load(WorkbookOpenType.Edit, null);
            ((VoyageVM)other.ActiveSheet).InsertCargo(0);
            ((VoyageVM)other.ActiveSheet).Cargoes[0].Cargo = "Coal";
            ((VoyageVM)other.ActiveSheet).UpdateVessel(new VesselData { Name = "Kamsar Star", Dwt = 82000 });
            other.Save();

            Assert.Equal("Supramax 2024", ServerStore.Folders(EstimationListVM.Kind).Get(folder.Id).Name);
            var list = new EstimationListVM();
            list.FolderTabData.SelectedFolderId = folder.Id;          // FcTree_SelectEvent
            list.RefreshWorkbook();
            // Setting SearchCargo refilters Sheets over every folder at once.
            list.SearchCargo = "Coal";                                // the search tab's TeCargo_LostFocus
            // The search looks in every folder; the folder tab keeps to its folder, unsearched.
            Assert.Equal(new[] { "PMX Newcastle-Qingdao" }, Names(list.Sheets));
            Assert.Equal(new[] { "Supra Santos-Qingdao" }, Names(list.FolderTabData.SheetList));
            // Limiting the search to Supramax, which holds no Coal workbook, leaves it empty.
            list.SearchFolderId = folder.Id;                          // CbeFolder_SelectedFolderIdChanged
            Assert.Empty(list.Sheets);
            // The folder box lists the folder tab's folders (its binding) and gives the picked one's id.
            list.SearchFolderId = list.FolderTabData.Folders.Single(f => f.Name == "Panamax").Id;
            Assert.Equal(new[] { "PMX Newcastle-Qingdao" }, Names(list.Sheets));

            // Clear: every workbook again, the draft CreateNew stored outside a folder among them.
            list.RefreshWorkbook(SearchTabData.CreateDefault());      // BtnClear_Click
            Assert.Equal(new[] { "Draft", "PMX Newcastle-Qingdao", "Supra Santos-Qingdao" }, Names(list.Sheets));
            list.SearchVessel = "Supra Ocean";                        // TeVessel_LostFocus
            var row = Assert.Single(list.Sheets);
            Assert.Equal(("Supra Santos-Qingdao", "Supra Ocean"), (row.WorkbookName, row.Mv));

            // WorkbookId now names the workbook SaveNew stored, so it reopens with vessel Supra
            // Ocean.
            var reopened = new EstimationWorkbookVM { WorkbookId = workbook.WorkbookId };
            reopened.Load(WorkbookOpenType.Edit, null);
            Assert.Equal("Supra Ocean", ((VoyageVM)reopened.ActiveSheet).VoyageSheet.VesselSection.Name);
        }

        /// <summary>
        /// Sorted by name so the checks do not depend on row order.
        /// </summary>
        private static IEnumerable<string> Names(IEnumerable<EstimationSheetItem> rows) => rows.Select(row => row.WorkbookName).OrderBy(name => name).ToList();
    }
}
