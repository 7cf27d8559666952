/*
 * Builds a read-only grid of greenhouse-gas factors for four bunker fuels and works out their
 * tank-to-wake and well-to-wake values with the warming potentials of a chosen IPCC report type.
 * The constructor turns the report type into a GwpFactor, builds one FuelEuDetailViewItem per fuel
 * from its GhgFactor, then runs Calculate, which writes the two results back onto each row. Each
 * row is an ObservableData whose setters go through SetField, and the grid's cell-appearance
 * handler colours the name column and the two computed columns.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Grid;
using Jaldevo;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Fuel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Dialogs.Fuel
{
    /// <summary>
    /// EU Greenhouse Gas Emissions Factor Information
    /// </summary>
    public partial class FuelEuDetailDialog : BaseWindow
    {
        #region Members

        /// <summary>
        /// Warming potentials used by Calculate; it must be set before CreateViewItems runs.
        /// </summary>
        private readonly GwpFactor _gwpFactor;

        /// <summary>
        /// Resource brushes looked up once per dialog and returned by TvItems_CustomCellAppearance.
        /// </summary>
        private readonly Brush _calculatedBrush = (Brush)
            TramperResources.ResourceDictionry[@"CheckTagBrush"];

        private readonly Brush _gridHeaderBrush = (Brush)
            TramperResources.ResourceDictionry[@"GridRowBlueBrush"];

        public List<FuelEuDetailViewItem> Items { get; set; } = new List<FuelEuDetailViewItem>();

        #endregion Members

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="windowPosition"></param>
        /// <param name="ipccReportType"></param>
        public FuelEuDetailDialog(WindowPosition windowPosition,
            IpccReportType ipccReportType)
        {
            // Set before InitializeComponent so the XAML bindings resolve against this window,
            // including Items.
            DataContext = this;

            InitializeComponent();

            SetFormPosition(windowPosition);

            _gwpFactor = ipccReportType.ToGwpFactor();

            // Needs InitializeComponent first, since tbTitle is created there; the report name
            // goes on a new line after the XAML title text.
            tbTitle.Text += $"\r\n({ipccReportType.ToStringEx()})";

            CreateViewItems();
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Create Bunker Items
        /// </summary>
        private void CreateViewItems()
        {
            // Rows are added in display order: HSFO, MGO, LNG, VLSFO.
            var items = Items;

            var item = new FuelEuDetailViewItem(BunkerType.HSFO.ToGhgFactor());
            item.BunkerType = @"HSFO";
            item.BunkerUnit = @"t/Fuel";
            items.Add(item);

            item = new FuelEuDetailViewItem(BunkerType.MGO.ToGhgFactor());
            item.BunkerType = @"MGO";
            item.BunkerUnit = @"t/Fuel";
            items.Add(item);

            item = new FuelEuDetailViewItem(BunkerType.LNG.ToGhgFactor());
            item.BunkerType = @"LNG";
            item.BunkerUnit = @"t/LNG";
            items.Add(item);

            item = new FuelEuDetailViewItem(BunkerType.VLSFO.ToGhgFactor());
            item.BunkerType = @"VLSFO";
            item.BunkerUnit = @"t/Fuel";
            items.Add(item);

            // Runs once, after all four rows exist, because it fills in the computed columns of
            // every row in Items.
            Calculate();
        }

        /// <summary>
        /// Calculate TTW, WTW
        /// </summary>
        private void Calculate()
        {
            double combusted = default;
            double slipped = default;
            double ttw = default;

            var items = Items;
            foreach (var item in items)
            {
                // The CO2, CH4 and N2O factors of the burnt fuel, each weighted by its warming
                // potential.
                combusted = item.Cfco2 * _gwpFactor.GWPCO2
                    + item.Cfch4 * _gwpFactor.GWPCH4
                        + item.Cfn2o * _gwpFactor.GWPN2O;

                // Slipped gas is pure methane, so this always equals GWPCH4.
                slipped = 0 * _gwpFactor.GWPCO2
                    + 1.0 * _gwpFactor.GWPCH4
                        + 0 * _gwpFactor.GWPN2O;

                // Cslip is held as a percent, so dividing by 100 gives the slipped share. With
                // Cslip 2, combusted 3.2, slipped 28 and Lcv 0.05: (0.98 × 3.2 + 0.02 × 28) / 0.05
                // = 3.696 / 0.05 = 73.92. An Lcv of zero gives Infinity or NaN instead of
                // throwing.
                ttw = ((1 - item.Cslip / 100) * combusted + item.Cslip / 100 * slipped) / item.Lcv;

                item.TankToWake = ttw;

                // Must follow the TankToWake assignment, since it adds that fresh value to
                // WellToTank.
                item.WellToWake = item.WellToTank + item.TankToWake;
            }
        }

        #endregion Methods

        #region Events

        private void WFuelEuDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape closes the dialog; other keys are ignored.
            if (e.Key == Key.Escape)
                Close();
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void TvItems_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only background requests are handled; other cell properties keep the grid's own
            // look.
            if (e.Property == TextBlock.BackgroundProperty)
            {
                if (e.Column == gcBunkerType)
                    e.Result = _gridHeaderBrush;

                else if (e.Column == gcTankToWake ||
                        e.Column == gcWellToWake)
                    e.Result = _calculatedBrush;

                // Handled is set for every background request, whichever column it is.
                e.Handled = true;
            }
        }

        #endregion Events
    }

    /// <summary>
    /// Emissions factor row of a bunker type
    /// </summary>
    public class FuelEuDetailViewItem : ObservableData
    {
        #region Members

        /// <summary>
        /// Backing fields for the properties below; each setter passes its own property name to
        /// SetField.
        /// </summary>
        string bunkerType;

        double lcv;

        double wellToTank;

        string bunkerUnit;

        double cfco2;

        double cfch4;

        double cfn2o;

        double cslip;

        double tankToWake;

        double wellToWake;
        #endregion Members

        #region Properties

        /// <summary>
        /// Bunker Type
        /// </summary>
        public string BunkerType
        {
            get { return bunkerType; }
            set { SetField(ref bunkerType, value, true, @"BunkerType"); }
        }

        /// <summary>
        /// Lower Calorific Value
        /// </summary>
        public double Lcv
        {
            get { return lcv; }
            set { SetField(ref lcv, value, true, @"Lcv"); }
        }

        /// <summary>
        /// Bunker Unit
        /// </summary>
        public string BunkerUnit
        {
            get { return bunkerUnit; }
            set { SetField(ref bunkerUnit, value, true, @"BunkerUnit"); }
        }

        /// <summary>
        /// Carbon Dioxide Factor
        /// </summary>
        public double Cfco2
        {
            get { return cfco2; }
            set { SetField(ref cfco2, value, true, @"Cfco2"); }
        }

        /// <summary>
        /// Methane Factor
        /// </summary>
        public double Cfch4
        {
            get { return cfch4; }
            set { SetField(ref cfch4, value, true, @"Cfch4"); }
        }

        /// <summary>
        /// Nitrous Oxide Factor
        /// </summary>
        public double Cfn2o
        {
            get { return cfn2o; }
            set { SetField(ref cfn2o, value, true, @"Cfn2o"); }
       }

        /// <summary>
        /// Methane Slip (%)
        /// </summary>
        public double Cslip
        {
            get { return cslip; }
            set { SetField(ref cslip, value, true, @"Cslip"); }
        }

        /// <summary>
        /// WTT
        /// </summary>
        public double WellToTank
        {
            get { return wellToTank; }
            set { SetField(ref wellToTank, value, true, @"WellToTank"); }
        }

        /// <summary>
        /// TTW
        /// </summary>
        public double TankToWake
        {
            get { return tankToWake; }
            set { SetField(ref tankToWake, value, true, @"TankToWake"); }
        }

        /// <summary>
        /// WTW
        /// </summary>
        public double WellToWake
        {
            get { return wellToWake; }
            set { SetField(ref wellToWake, value, true, @"WellToWake"); }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="factor"></param>
        public FuelEuDetailViewItem(GhgFactor factor)
        {
            // Copies the fuel's factors once; nothing refreshes them if the GhgFactor later
            // changes.
            Lcv = factor.Lcv;
            WellToTank = factor.WellToTank.Value;

            Cfco2 = factor.TankToWake.EmissionFactor.Co2;
            Cfch4 = factor.TankToWake.EmissionFactor.Ch4;
            Cfn2o = factor.TankToWake.EmissionFactor.N2o;
            // Slip is scaled to a percent for display, and Calculate scales it back: a Slip of
            // 0.031 becomes a Cslip of 3.1 and is used again as 0.031.
            Cslip = factor.TankToWake.Slip * 100;
        }

        #endregion Constructors
    }
}
