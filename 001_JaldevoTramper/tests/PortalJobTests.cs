using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Statistics;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Cargo;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.ViewModel.Statistics;
using Xunit;

namespace Jaldevo.Tramper.Tests
{
    /// <summary>
    /// The portal's cargo list, operation statistics and options.
    /// </summary>
    public class PortalJobTests : TestStore
    {
        [Fact]
        public void CargoIsSavedListedAndReopened()
        {
            // The portal's cargo list opens CargoWindow for a new cargo; its OK saves, and the list refreshes.
            var list = new CargoListVM();
            var cargo = new CargoVM(new CargoInfo((int?)null, null), null, false);
            cargo.Load();
            cargo.Saved += (sender, e) => list.Refresh();
            cargo.Cargo.Name = "Coal (steam)";
            cargo.Cargo.Remark = "Newcastle NSW";
            cargo.Save();

            var row = Assert.Single(list.Cargoes);
            Assert.Equal("Coal (steam)", row.Name);
            var reopened = new CargoVM(new CargoInfo(row.Id, null), null, false);
            reopened.Load();
            Assert.Equal(("Coal (steam)", "Newcastle NSW"), (reopened.Cargo.Name, reopened.Cargo.Remark));
        }

        [Fact]
        public void EditedCargoIsSavedInPlace()
        {
            var cargo = new CargoVM(new CargoInfo((int?)null, null), null, false);
            cargo.Load();
            cargo.Cargo.Name = "Coal";
            cargo.Save();
            var edited = new CargoVM(new CargoInfo(cargo.CargoId, null), null, false);
            edited.Load();
            edited.Cargo.Name = "Coal (steam)";
            edited.Save();

            var list = new CargoListVM();
            list.Refresh();
            Assert.Equal(new[] { (cargo.CargoId, "Coal (steam)") }, list.Cargoes.Select(c => ((int?)c.Id, c.Name)));
        }

        [Fact]
        public void OperationStatisticsAddUpTheStoredWorkbooks()
        {
            StoreOperations();

            var rows = Search(new StatisticsOperationVM());

            // R-2406: 50,000 t x 20.00 = 1,000,000 less 2.5% commission 25,000 = revenue 975,000;
            //         expense 50,000 t x 18.00 = 900,000; profit 75,000.
            // R-2409: 30,000 t x 25.00 = 750,000 less 2.5% commission 18,750 = revenue 731,250;
            //         expense 30,000 t x 22.00 = 660,000; profit 71,250.
            // Total: revenue 975,000 + 731,250 = 1,706,250; profit 75,000 + 71,250 = 146,250.
            Assert.Equal(new[] { ("R-2406", 975000d, 75000d), ("R-2409", 731250d, 71250d) },
                rows.Select(r => (r.Item.WorkbookName, r.Item.TotalRevenue.Value, r.Item.TotalProfit.Value)));
            Assert.Equal((1706250d, 146250d), (rows[0].TotalItem.TotalRevenue.Value, rows[0].TotalItem.TotalProfit.Value));
        }

        /// <summary>
        /// The period keeps the workbooks whose base date (first date in operation, last date at
        /// completion) falls in it, the end day included: R-2406 runs 3 to 8 June 2024, R-2409 10 to
        /// 15 September.
        /// </summary>
        [Theory]
        [InlineData(StatisticsBaseDateType.InOperation, "2024-06-04", null, "R-2409")]
        [InlineData(StatisticsBaseDateType.Completion, "2024-06-04", null, "R-2406 R-2409")]
        [InlineData(StatisticsBaseDateType.InOperation, null, "2024-06-03", "R-2406")]
        public void StatisticsPeriodLeavesOutWorkbooksOutsideIt(StatisticsBaseDateType baseDate, string start, string end, string expected)
        {
            StoreOperations();
            var vm = new StatisticsOperationVM();
            vm.OnBaseDateTypeChanged(baseDate);
            vm.OnStartDateTimeChanged(start == null ? null : DateTime.Parse(start));
            vm.OnEndDateTimeChanged(end == null ? null : DateTime.Parse(end));

            Assert.Equal(expected, string.Join(" ", Search(vm).Select(r => r.Item.WorkbookName)));
        }

        [Fact]
        public void OptionsAreSavedAndReadAgain()
        {
            WithOptionFolder(() =>
            {
                // OptionDialog's OK: the edited options are saved.
                var vm = new OptionVM();
                vm.UserOptionData.DisplayOption.DecimalPercent = 3;
                vm.UserOptionData.SystemOption.MaxHireSoaDividePerHire = 4;
                vm.SaveUserOption();

                var read = UserOptionData.Read();
                Assert.Equal((3, 4), (read.DisplayOption.DecimalPercent, read.SystemOption.MaxHireSoaDividePerHire));
            });
        }

        [Fact]
        public void RestartOptionsWaitForTheNextStart()
        {
            WithOptionFolder(() =>
            {
                // OptionDialog's OK compares the edited options with those the program runs with
                // after the save: a restart item differs, the others are taken at once.
                var vm = new OptionVM();
                var edited = vm.UserOptionData;
                var askDoNewTramp = !edited.DisplayOption.AskDoNewTramp.GetValueOrDefault();
                var divide = edited.SystemOption.MaxHireSoaDividePerHire + 1;
                var percent = edited.DisplayOption.DecimalPercent + 1;
                edited.DisplayOption.AskDoNewTramp = askDoNewTramp;
                edited.SystemOption.MaxHireSoaDividePerHire = divide;
                edited.DisplayOption.DecimalPercent = percent;
                vm.SaveUserOption();

                var running = vm.UserOptionData;
                Assert.NotEqual(askDoNewTramp, running.DisplayOption.AskDoNewTramp);
                Assert.NotEqual(divide, running.SystemOption.MaxHireSoaDividePerHire);
                Assert.Equal(percent, running.DisplayOption.DecimalPercent);
            });
        }

        /// <summary>
        /// Two operations started from estimation cargo relet sheets, as the start-operation window
        /// does: each with one cargo (head charterer's commission 2.5%) and one port.
        /// </summary>
        private static void StoreOperations()
        {
            StartOperation("R-2406", 50000, 20, 18, new DateTime(2024, 6, 3), new DateTime(2024, 6, 8));
            StartOperation("R-2409", 30000, 25, 22, new DateTime(2024, 9, 10), new DateTime(2024, 9, 15));
        }

        private static void StartOperation(string voyageNumber, double quantity, double headFreight, double subFreight, DateTime arrival, DateTime departure)
        {
            var id = WorkbookVM.CreateNew(null, SheetType.CargoRelet, voyageNumber);
            var workbook = new WorkbookVM { WorkbookId = id };
            workbook.Load(WorkbookOpenType.Edit, null);
            var sheet = (CargoReletVM)workbook.ActiveSheet;
            sheet.CargoItems.Add(new CargoReletCargoItem { CargoName = "Coal", Quantity = quantity, HeadFreight = headFreight, HeadAddComm = 2.5, SubFreight = subFreight });
            sheet.CargoReletPorts.Add(new CargoReletPortItem());
            sheet.SetArrival(arrival);
            sheet.SetDeparture(departure);
            new ToOperationVM { WorkbookId = id, Workbook = sheet, VoyageNumber = voyageNumber }.StartOperation(null);
        }

        /// <summary>
        /// The statistics tab's Search; the chart it draws after the table needs PresentationCore,
        /// which does not load here.
        /// </summary>
        private static List<StatisticsTableViewItem> Search(StatisticsOperationVM vm)
        {
            try
            {
                vm.Search();
            }
            catch (FileNotFoundException e) when (e.Message.Contains("PresentationCore"))
            {
            }
            return vm.StatisticsTable.Rows.ToList();
        }

        /// <summary>
        /// Runs with the user's local application data (XDG_DATA_HOME on Linux) in the store folder.
        /// </summary>
        private static void WithOptionFolder(Action test)
        {
            var previous = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            // The folder must exist, else the program's folder is empty and the options go to the working folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateDirectory(ServerStore.DataFolder).FullName);
            try
            {
                Assert.StartsWith(ServerStore.DataFolder, Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
                test();
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", previous);
            }
        }
    }
}
