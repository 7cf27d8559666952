using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Cii;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.ViewModel.Statistics;
using Jaldevo.Tramper.ViewModel.Vessel;
using Jaldevo.Types;
using Xunit;

namespace Jaldevo.Tramper.Tests
{
    public class VesselTests : TestStore
    {
        /// <summary>
        /// A vessel of 82,000 DWT saved from the vessel dialog (its save callback, as the vessel list gives it).
        /// </summary>
        private static VesselListVM StoreVessel(CiiVesselType type)
        {
            var list = new VesselListVM();
            list.Refresh();
            list.ExistsSavedVesselIdInNewVessel(new VesselData { Name = "Ocean Pearl", ImoNo = "9876543", Dwt = 82000, Grt = 43000, CiiVesselType = type });
            return list;
        }

        /// <summary>
        /// A vessel saved from the vessel list's new vessel dialog, another from the vessel dialog that
        /// other windows open (VesselDialog.Open's save: StoreVessel, no folder given): both are
        /// listed in the list's folder and read back.
        /// </summary>
        [Fact]
        public void VesselSavedFromTheListOrTheVesselDialogIsListedAndReadBack()
        {
            var list = StoreVessel(CiiVesselType.Bulk);
            var id = VesselListVM.StoreVessel(new VesselData { Name = "MV Test Breeze", Dwt = 63500 });
            list.Refresh();

            Assert.Equal(new[] { ("MV Test Breeze", 63500d), ("Ocean Pearl", 82000d) }, list.Items.Select(row => (row.Name, row.Dwt)));
            var stored = list.ReadVesselData(list.Items.Single(row => row.Name == "Ocean Pearl").Id);
            Assert.Equal("9876543", stored.ImoNo);
            Assert.Equal(CiiVesselType.Bulk, stored.CiiVesselType);
            Assert.Equal(list.SelectedFolderId, ServerStore.Records<VesselData>(VesselListVM.VesselKind).Find(id).FolderId);
        }

        /// <summary>
        /// The vessel list's Export of the selected vessel (ExportVesselWindow on its id,
        /// VesselListControl.xaml.cs:905-912: a vessel file in the export folder), the vessel deleted
        /// from the list, a new folder made in the tree, and Import of the file picked in the open
        /// dialog (ImportVesselWindow in file mode on the folder selected, :860-884): the vessel is
        /// listed in that folder again with its particulars.
        /// </summary>
        [Fact]
        public async Task ExportedVesselFileIsImportedIntoTheSelectedFolder()
        {
            var list = StoreVessel(CiiVesselType.Container);
            int id = list.Items.Single().Id;
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            try
            {
                var export = new ExportVesselVM { exportDirectoryPath = folder, exportDirectoryName = Path.GetFileName(folder), isEmptyExportDirectory = true };
                await export.ExportFromAllVesselId(new[] { id }, ".temp");
                list.RemoveVessels(new List<int> { id });
                list.AddVesselFolder(null);

                var import = new ImportVesselVM { Folder = list.SelectedFolder };
                await import.ClickStartAppVersionCommandAsync(Directory.GetFiles(folder));

                Assert.Equal((1, 1), (export.GetExportedVesselCount(), import.ImportedCount));
                list.Refresh();
                var vessel = list.ReadVesselData(Assert.Single(list.Items).Id);
                Assert.Equal(("Ocean Pearl", "9876543", 82000d, CiiVesselType.Container), (vessel.Name, vessel.ImoNo, vessel.Dwt, vessel.CiiVesselType));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void CiiEnteredInTheVesselDialogIsSavedAndRatedInTheStatisticsTab()
        {
            var list = StoreVessel(CiiVesselType.Container);
            var id = list.Items.Single().Id;
            // The vessel dialog's CII tab, loaded with the dialog's copy of the vessel the list gives it.
            var cii = new VesselCiiVM();
            cii.Load(list.ReadVesselData(id).Clone(), null, null);

            // The record window: a copy of the 2024 row, its days, distance and VLSFO entered, worked out on each entry; OK puts it back,
            // and the dialog's OK saves the records.
            var window = new VesselCiiItemVM((VesselCiiRecordItem)cii.Items.Single(i => i.Year == 2024).Clone(), cii.CiiPeriodItems.ToList(), cii.VesselId);
            window.Item.SeaDuration = 250;
            window.Item.Distance = 40000;
            window.Item.Vlsfo = 5000;
            window.CalculateValue();
            cii.EditItem((VesselCiiRecordItem)window.Item.Clone());
            cii.Save();

            // The tab's vessel editor gives the picked row (a VesselItem of the stored vessels); Search loads its records.
            var tab = new StatisticsVesselCiiVM();
            tab.SetVessel(list.Items.Single().ToVesselData());
            tab.GetData();

            // Container ship, of the stored vessel: CO2 = 5,000 t x 3.151 = 15,755 t; attained = 15,755e6 g / (82,000 DWT x 40,000 nm) = 4.8034;
            // required 2024 = 1984 x 82,000^-0.489 x (1 - 7%) = 7.8467 x 0.93 = 7.2974; 4.8034 / 7.2974 = 0.658 <= 0.83, so A
            // (read as a bulk carrier, the type's default, it would be 4.8034 / 3.8755 = 1.239, E).
            var rated = tab.ReportData.Items.Single(i => i.Year == 2024);
            Assert.Equal(4.8034, rated.AttainedCii.Value, 4);
            Assert.Equal(7.2974, rated.RequiredCii.Value, 4);
            Assert.Equal(CiiRatingType.A, rated.CiiRatingType);

            // Another stored vessel, with no records kept, picked and searched: its years are empty, not the first one's.
            list.ExistsSavedVesselIdInNewVessel(new VesselData { Name = "Sea Breeze", ImoNo = "9123456", Dwt = 82000, CiiVesselType = CiiVesselType.Container });
            tab.SetVessel(list.Items.Single(item => item.Name == "Sea Breeze").ToVesselData());
            tab.GetData();
            Assert.Null(tab.ReportData.Items.Single(i => i.Year == 2024).AttainedCii);
        }

        /// <summary>
        /// A vessel saved without its DWT, opened from the vessel list: the dialog's CII tab names the
        /// empty field (the dialog highlights it) until the DWT typed in the detail tab works the records out again.
        /// </summary>
        [Fact]
        public void CiiWithoutDwtNamesTheEmptyFieldUntilTheDwtIsTyped()
        {
            var list = new VesselListVM();
            list.Refresh();
            list.ExistsSavedVesselIdInNewVessel(new VesselData { Name = "Ocean Pearl", ImoNo = "9876543", CiiVesselType = CiiVesselType.Bulk });
            var item = list.ReadVesselData(list.Items.Single().Id).Clone();
            var cii = new VesselCiiVM();
            cii.Load(item, null, null);
            Assert.Equal(new[] { nameof(VesselData.Dwt) }, cii.EmptyCiiFields);

            item.Dwt = 82000;
            cii.UpdateValue();
            Assert.Null(cii.EmptyCiiFields);
        }

        [Theory]
        [InlineData(CiiVesselType.Bulk, 300000, 150000, 279000, nameof(VesselData.Dwt))]
        [InlineData(CiiVesselType.Ro_Ro, 20000, 50000, 20000, nameof(VesselData.Dwt))]
        [InlineData(CiiVesselType.Cruise, 10000, 90000, 90000, nameof(VesselData.Grt))]
        [InlineData(CiiVesselType.Car_Carrier, 20000, 70000, 57700, nameof(VesselData.Grt))]
        public void CapacityIsTakenByShipType(CiiVesselType type, double dwt, double gt, double capacity, string capacityName)
        {
            var factor = CiiCapacityFactor.CreateFromVessel(new VesselData { CiiVesselType = type, Dwt = dwt, Grt = gt });

            Assert.Equal(capacity, factor.Capacity);
            Assert.Equal(capacityName, factor.CapacityName);
        }

        [Theory]
        [InlineData(0.86, CiiRatingType.A)]
        [InlineData(1.19, CiiRatingType.E)]
        public void BulkCarrierRatingBoundaries(double attainedOverRequired, CiiRatingType rating)
        {
            // Bulk carrier boundaries: exp(d1..d4) = 0.86, 0.94, 1.06, 1.18 of the required CII, each bound in the better
            // rating: the first bound is A; past the last, E.
            var factor = CiiCapacityFactor.CreateFromVessel(new VesselData { CiiVesselType = CiiVesselType.Bulk, Dwt = 82000 });

            Assert.Equal(rating, factor.GetRating(attainedOverRequired, 1.0));
        }

        /// <summary>
        /// The performance statistics tab (StatisticsVesselPerformanceControl.xaml.cs:117-132): the
        /// period's dates, then Search, over an operation of the stored vessel whose port grid has
        /// Santos arrived on 10 Jan 2024 and Qingdao on 25 Feb 2024.
        /// </summary>
        [Fact]
        public void VesselPerformanceCountsTheCallsArrivedInThePeriod()
        {
            var vessel = new VesselListVM().ReadVesselData(VesselListVM.StoreVessel(new VesselData { Name = "Ocean Pearl", Dwt = 82000 }));
            var sheet = new VoyageSheet();
            foreach (var (code, arrival, distance, speed, work) in new[] { ("BRSSZ", new DateTime(2024, 1, 10), 3120.0, 13.0, 3.0), ("CNTAO", new DateTime(2024, 2, 25), 10368.0, 12.0, 4.0) })
                sheet.PortSection.Ports.Add(new VoyagePortItem { Port = PortCatalog.Find(code), Arrival = arrival, Distance = distance, Speed = speed, IdleDuration = 1, WorkDuration = work });
            Jaldevo.Tramper.ViewModel.Operation.WorkbookVM.Create(sheet, "OP-2401", vessel, "OP-2401", "OP-2401", null, null, null, null);
            var statistics = new StatisticsVesselPerformanceVM();

            // January: Santos alone, 3,120 nm / (13 kn x 24) = 10 days at sea, 1 + 3 = 4 days in port.
            (statistics.DateFrom, statistics.DateTo) = (new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));
            statistics.Search();
            var row = Assert.Single(statistics.ViewItems);
            Assert.Equal((3120d, 10d, 4d), (row.Distance.Value, Math.Round(row.SeaDuration.Value, 6), row.PortDuration.Value));
            // From 25 February: Qingdao alone, 10,368 / (12 x 24) = 36 days, 1 + 4 = 5 in port.
            (statistics.DateFrom, statistics.DateTo) = (new DateTime(2024, 2, 25), null);
            statistics.Search();
            row = Assert.Single(statistics.ViewItems);
            Assert.Equal((10368d, 36d, 5d), (row.Distance.Value, Math.Round(row.SeaDuration.Value, 6), row.PortDuration.Value));
        }

        /// <summary>
        /// The vessel dialog's Voyage Summary tab (VesselDialog.xaml.cs:376-417): its rows are the
        /// operations the vessel performed, its stored operation workbooks by name (read through
        /// VesselInformationHelper.ReadVesselPerformance), not another vessel's; the row picked
        /// (VoyageSummaryListControl.xaml.cs:35-49) gives the summary of its voyage sheet, and its id
        /// is what the tab's Operation button opens.
        /// </summary>
        [Fact]
        public void VoyageSummaryTabListsTheVesselsOperationsAndSumsUpThePickedOne()
        {
            var list = new VesselListVM();
            var vessel = list.ReadVesselData(VesselListVM.StoreVessel(new VesselData { Name = "Ocean Pearl", Dwt = 82000 }));
            var other = list.ReadVesselData(VesselListVM.StoreVessel(new VesselData { Name = "Sea Breeze", Dwt = 63500 }));
            var sheet = new VoyageSheet();
            foreach (var (code, distance, speed) in new[] { ("BRSSZ", 3120.0, 13.0), ("CNTAO", 10368.0, 12.0) })
                sheet.PortSection.Ports.Add(new VoyagePortItem { Port = PortCatalog.Find(code), Distance = distance, Speed = speed, IdleDuration = 1, WorkDuration = 3 });
            var ids = new[] { ("Pearl 2402", vessel), ("Pearl 2401", vessel), ("Breeze 2401", other) }
                .Select(operation => Jaldevo.Tramper.ViewModel.Operation.WorkbookVM.Create(sheet, "Voyage", operation.Item2, operation.Item1, operation.Item1, null, null, null, null)).ToList();

            var tab = new VesselPerformanceVM { Vessel = vessel.Clone() }.ReadPerformedOperations().PerformedOperations.CreateVoyageSummaryList(vessel);
            Assert.Equal(new[] { ("Pearl 2401", ids[1]), ("Pearl 2402", ids[0]) }, tab.Operations.Select(operation => (operation.Name, operation.Id)));

            // 3,120 nm / (13 kn x 24) = 10 days + 10,368 / (12 x 24) = 36 at sea; 1 + 3 days at each port.
            tab.SetSelectedOperation(tab.Operations[0]);
            Assert.Equal((13488d, 46d, 8d), (tab.VoyageSummary.Distance, Math.Round(tab.VoyageSummary.SeaDays, 6), tab.VoyageSummary.PortDays));
        }
    }
}
