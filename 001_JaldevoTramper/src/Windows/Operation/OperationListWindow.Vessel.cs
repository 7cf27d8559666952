/*
 * Adds constructors that open the operation list for a vessel, each chaining down to the main list
 * constructor, plus two names for the selected workbook id.
 */
using System;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.Vessel;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class OperationListWindow
    {
        /// <summary>
        /// The workbooks of <paramref name="vessel" />, to pick the sheet a record window imports from.
        /// </summary>
        public OperationListWindow(WindowPosition windowPosition, VesselInfo vessel, DateTime? beginDate, DateTime? endDate, bool isForCargoRelet, bool getOnlyPrevOperation)
            : this(windowPosition, null, vessel?.Name, null, null, false, true)
        {
        }

        /// <summary>
        /// Turns the owner and startup location into a WindowPosition, then uses the vessel
        /// constructor.
        /// </summary>
        public OperationListWindow(Window ownerWindow, WindowStartupLocation startupLocation, VesselInfo vesselInfo, DateTime? beDate, DateTime? eeDate, bool isForCargoRelet, bool getOnlyPrevOperation)
            : this(new WindowPosition(ownerWindow, startupLocation), vesselInfo, beDate, eeDate, isForCargoRelet, getOnlyPrevOperation)
        {
        }

        /// <summary>
        /// Centers on the owner and passes no dates, with both flags set to true.
        /// </summary>
        public OperationListWindow(Window ownerWindow, VesselInfo vessel)
            : this(ownerWindow, WindowStartupLocation.CenterOwner, vessel, null, null, true, true)
        {
        }

        /// <summary>
        /// Both properties return SelectedWorkbookId.
        /// </summary>
        public int SelWorkNo => SelectedWorkbookId;

        public int WorkbookId => SelectedWorkbookId;
    }
}
