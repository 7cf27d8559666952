using System;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Edits the share of a time charter's period that is expected off hire.
    /// </summary>
    public partial class EstimatedOffHireRateDialog : BaseWindow
    {
        private EstimatedOffHireRateDialog(WindowPosition windowPosition, TimeCharterCp cp, DateTime? periodStart, VesselData vessel, bool isSubSheet)
            : base(windowPosition)
        {
            Cp = cp;
            PeriodStart = periodStart;
            Vessel = vessel;
            IsSubSheet = isSubSheet;
            Rate = cp.EstimatedOffHireRate;
            InitializeComponent();
            DataContext = this;
        }

        public TimeCharterCp Cp { get; }

        public DateTime? PeriodStart { get; }

        public VesselData Vessel { get; }

        /// <summary>
        /// Whether the sheet is not the workbook's head sheet.
        /// </summary>
        public bool IsSubSheet { get; }

        public double? Rate { get; set; }

        /// <summary>
        /// The dialog for the charter party of <paramref name="cpType" /> of the sheet.
        /// </summary>
        public static EstimatedOffHireRateDialog Create(WindowPosition windowPosition, TimeCharterVM timeCharterVM, DateTime? periodStart,
            VesselData vessel, CharterPartyType cpType, bool isSubSheet)
        {
            return new EstimatedOffHireRateDialog(windowPosition, timeCharterVM.GetSheet().GetCp(cpType), periodStart, vessel, isSubSheet);
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            Cp.EstimatedOffHireRate = Rate;
            DialogResult = true;
        }
    }
}
