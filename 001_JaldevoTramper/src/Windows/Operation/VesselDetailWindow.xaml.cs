using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Shows the details of a workbook's vessel.
    /// </summary>
    public partial class VesselDetailWindow : BaseWindow
    {
        private VesselDetailWindow(VesselData vessel)
        {
            Vessel = vessel;
            InitializeComponent();
            DataContext = vessel;
        }

        public VesselData Vessel { get; }

        public static VesselDetailWindow Create(Window owner, VesselData vessel)
        {
            return new VesselDetailWindow(vessel)
            {
                Owner = owner,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };
        }

        /// <summary>
        /// The details of the vessel, placed as the position says.
        /// </summary>
        public VesselDetailWindow(WindowPosition windowPosition, VesselData vessel)
            : this(vessel)
        {
            windowPosition.SetWindow(this);
        }
    }
}
