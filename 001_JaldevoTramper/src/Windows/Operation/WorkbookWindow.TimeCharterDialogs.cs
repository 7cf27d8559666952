using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Laytime;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class WorkbookWindow
    {
        private WorkbookContext workbookContext;

        private WorkbookContext WorkbookContext => workbookContext ??= new WorkbookContext(this, viewModel);

        /// <summary>
        /// The window's view model, for the record windows it opens.
        /// </summary>
        internal WorkbookVM WorkbookViewModel => viewModel;

        /// <summary>
        /// The names of the monitors the vessel search offers.
        /// </summary>
        private List<string> MonitorNameList => viewModel.AisCandidateMonitorNames;

        /// <summary>
        /// The time charter's ballast bonus list, against the head charter party's hire.
        /// </summary>
        private bool OpenBallastBonusListDialog(TimeCharterVM timeCharterVM, WindowPosition windowPosition)
        {
            var window = new BallastBonus.TimeCharterBallastBonusWindow(windowPosition,
                timeCharterVM.GetSheet().GetData().BallastBonus, GetCpHire(timeCharterVM, CharterPartyType.Head));
            return window.ShowDialog() ?? false;
        }

        /// <summary>
        /// A bare boat's ballast bonus is the head charter party's.
        /// </summary>
        private bool OpenBareBoatAddendum(TimeCharterVM timeCharterVM, WindowPosition windowPosition) =>
            OpenHeadCpBallastBonus(timeCharterVM, windowPosition);

        /// <summary>
        /// The time charter's bunker consumption is worked out in the bunker calculator.
        /// </summary>
        private bool OpenCovertedBunkerConsumption(TimeCharterVM timeCharterVM, WindowPosition windowPosition) =>
            OpenBunkerCalculator(timeCharterVM, windowPosition);

        /// <summary>
        /// A bare boat's bunkers are its bunker expenses.
        /// </summary>
        private bool OpenBunkerAdditive(TimeCharterVM timeCharterVM, WindowPosition windowPosition) =>
            OpenBunkerExpense(timeCharterVM, windowPosition);

        /// <summary>
        /// Edits the departure of the port that dates a charter party (its index from
        /// GetHeadCpDateType or GetSubCpDateType); false when there is no such port or the
        /// dialog is cancelled.
        /// </summary>
        private bool OpenEditCPDateDialog(TimeCharterVM timeCharterVM, int cpDateType, WindowPosition windowPosition)
        {
            var port = timeCharterVM.Sheet.PortCalls.Items.ElementAtOrDefault(cpDateType);
            if (port == null)
                return false;

            var dialog = new DateTimeDialog { Owner = this };
            if (port.DepartureDate is DateTime departure)
                dialog.SetDateTime(departure);
            dialog.StartPosition(windowPosition);
            if (dialog.ShowDialog() != true)
                return false;

            port.DepartureDate = dialog.DateTime;
            timeCharterVM.RaiseSheetUpdated();
            return true;
        }
    }
}
