using System.Linq;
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

        [Fact]
        public void SavedVesselIsListedAndReadBack()
        {
            var list = StoreVessel(CiiVesselType.Bulk);

            var row = Assert.Single(list.Items);
            Assert.Equal("Ocean Pearl", row.Name);
            Assert.Equal(82000, row.Dwt);
            var stored = list.ReadVesselData(row.Id);
            Assert.Equal("9876543", stored.ImoNo);
            Assert.Equal(CiiVesselType.Bulk, stored.CiiVesselType);
        }

        [Fact]
        public void CiiRatingFromEnteredFuelAndDistanceIsSavedWithTheYear()
        {
            var id = StoreVessel(CiiVesselType.Bulk).Items.Single().Id;
            var cii = new VesselCiiVM();
            cii.Load(VesselListVM.ReadStoredVessel(id), null, null);

            // The record window: a copy of the 2024 row, its days, distance and VLSFO entered, worked out on each entry; OK puts it back.
            var window = new VesselCiiItemVM((VesselCiiRecordItem)cii.Items.Single(i => i.Year == 2024).Clone(), cii.CiiPeriodItems.ToList(), cii.VesselId);
            window.Item.SeaDuration = 250;
            window.Item.Distance = 60000;
            window.Item.Vlsfo = 5000;
            window.CalculateValue();
            cii.EditItem((VesselCiiRecordItem)window.Item.Clone());

            // CO2 = 5,000 t x 3.151 = 15,755 t; attained = 15,755e6 g / (82,000 DWT x 60,000 nm) = 3.2022;
            // reference = 4745 x 82,000^-0.622 = 4.1672; required 2024 = 4.1672 x (1 - 7%) = 3.8755;
            // 3.2022 / 3.8755 = 0.826 <= 0.86, so A.
            var row = cii.Items.Single(i => i.Year == 2024);
            Assert.Equal(3.2022, row.AttainedCii.Value, 4);
            Assert.Equal(3.8755, row.RequiredCii.Value, 4);
            Assert.Equal(CiiRatingType.A, row.CiiRatingType);

            cii.Save();
            var read = new VesselCiiVM();
            read.Load(VesselListVM.ReadStoredVessel(id), null, null);
            var back = read.Items.Single(i => i.Year == 2024);
            Assert.Equal(5000, back.Vlsfo);
            Assert.Equal(60000, back.Distance);
            Assert.Equal(CiiRatingType.A, back.CiiRatingType);
        }

        [Fact]
        public void StatisticsCiiTabRatesTheVesselPickedFromTheStoredOnes()
        {
            var list = StoreVessel(CiiVesselType.Container);
            var cii = new VesselCiiVM();
            cii.Load(VesselListVM.ReadStoredVessel(list.Items.Single().Id), null, null);
            // The records grid: the 2024 row's distance and VLSFO cells typed, each edit working the records out again; then saved.
            var row = cii.Items.Single(i => i.Year == 2024);
            row.Distance = 40000;
            cii.UpdateValue();
            row.Vlsfo = 5000;
            cii.UpdateValue();
            cii.Save();

            // The tab's vessel editor gives the picked row (a VesselItem of the stored vessels); Search loads its records.
            var tab = new StatisticsVesselCiiVM();
            tab.SetVessel(list.Items.Single().ToVesselData());
            tab.GetData();

            // Container ship, of the stored vessel: attained = 15,755e6 / (82,000 x 40,000) = 4.8034;
            // required 2024 = 1984 x 82,000^-0.489 x 0.93 = 7.8467 x 0.93 = 7.2974; 4.8034 / 7.2974 = 0.658 <= 0.83, so A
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
        /// Speeds and consumptions typed in the vessel dialog's grids (the rows the detail control
        /// gives them: the speed row and the first main and sub engine rows of the first tab's
        /// speed type, by the columns' fields), saved through the dialog's save callback, and the
        /// vessel picked into an estimation voyage.
        /// </summary>
        [Fact]
        public void SpeedsAndConsumptionsEnteredInTheDialogGiveTheEstimationItsBunkers()
        {
            var vessel = new VesselData { Name = "Ocean Pearl", ImoNo = "9876543", Dwt = 82000 };
            var speed = vessel.VesselSpeeds.GetSpeedData(default(SpeedType));
            (speed.Ballast, speed.Laden) = (13, 12);
            var consumption = vessel.GetConsumption(default(SpeedType));
            var main = consumption.VesselMainConsumption1;
            (main.BunkerType, main.Ballast, main.Laden, main.Idle, main.Work) = (BunkerType.VLSFO, 24, 28, 3, 5);
            var sub = consumption.VesselSubConsumption1;
            (sub.BunkerType, sub.Sea, sub.Idle, sub.Work) = (BunkerType.MGO, 1.5, 1.5, 2.5);
            var list = new VesselListVM();
            list.Refresh();
            list.ExistsSavedVesselIdInNewVessel(vessel);

            var workbook = new WorkbookVM { WorkbookId = WorkbookVM.CreateNew(null, SheetType.Voyage, "Ocean Pearl") };
            workbook.Load(WorkbookOpenType.Edit, null);
            var voyage = (VoyageVM)workbook.ActiveSheet;
            voyage.VoyageSheet.PortSection.Ports.Add(new VoyagePortItem { Distance = 3120, RotationType = PortRotationType.LoadingOnly });
            voyage.VoyageSheet.PortSection.Ports.Add(new VoyagePortItem { Distance = 2880, RotationType = PortRotationType.DischargingOnly, IdleDuration = 1, WorkDuration = 2 });
            voyage.UpdateVessel(list.ReadVesselData(list.Items.Single().Id));

            // By hand: 3,120 / (13 x 24) = 10 days in ballast, 2,880 / (12 x 24) = 10 days laden.
            // VLSFO 10 x 24 + 10 x 28 + 1 x 3 + 2 x 5 = 533 t; MGO 20 x 1.5 + 1 x 1.5 + 2 x 2.5 = 36.5 t.
            Assert.Equal(533, voyage.BunkerExpenses.Single(row => row.BunkerType == BunkerType.VLSFO).Quantity.Value, 6);
            Assert.Equal(36.5, voyage.BunkerExpenses.Single(row => row.BunkerType == BunkerType.MGO).Quantity.Value, 6);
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
        [InlineData(0.87, CiiRatingType.B)]
        [InlineData(1.06, CiiRatingType.C)]
        [InlineData(1.18, CiiRatingType.D)]
        [InlineData(1.19, CiiRatingType.E)]
        public void BulkCarrierRatingBoundaries(double attainedOverRequired, CiiRatingType rating)
        {
            // Bulk carrier boundaries: exp(d1..d4) = 0.86, 0.94, 1.06, 1.18 of the required CII, each bound in the better rating.
            var factor = CiiCapacityFactor.CreateFromVessel(new VesselData { CiiVesselType = CiiVesselType.Bulk, Dwt = 82000 });

            Assert.Equal(rating, factor.GetRating(attainedOverRequired, 1.0));
        }
    }
}
