using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Vessel
{
    /// <summary>
    /// The members of VesselDetailControl that the vessel dialog names and that no piece of it holds.
    /// </summary>
    public partial class VesselDetailControl
    {
        /// <summary>
        /// The vessel that the detail report prints.
        /// </summary>
        public VesselData Report { get; private set; }

        public void RegisterPrintData(VesselData vessel)
        {
            Report = vessel;
        }

        public void LoadDetailInfo(string headerMessage, bool isOriginVesselDetail)
        {
            SetHeaderMessage(headerMessage, isOriginVesselDetail);
        }

        public void FocusImoNo()
        {
            teImoNo.Focus();
        }

        /// <summary>
        /// Gives the speed and consumption grids the rows of the vessel at the speed type of the
        /// selected tab: its one speed row, and the two rows (the second takes the first's values)
        /// of its main and of its sub engines, which the grids edit in place.
        /// </summary>
        private void ShowSpeedConsumption(Jaldevo.Types.SpeedType speedType)
        {
            var consumption = Vessel.GetConsumption(speedType);
            gVesselSpeed.ItemsSource = new[] { Vessel.VesselSpeeds.GetSpeedData(speedType) };
            gVesselMain.ItemsSource = new[] { consumption.VesselMainConsumption1, consumption.VesselMainConsumption2 };
            gVesselSub.ItemsSource = new[] { consumption.VesselSubConsumption1, consumption.VesselSubConsumption2 };
        }
    }
}
