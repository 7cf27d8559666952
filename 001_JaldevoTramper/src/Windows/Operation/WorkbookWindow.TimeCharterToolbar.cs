/*
 * Opens modal editors for a time charter workbook's arrival and departure port records, routing
 * points, sea and idle margins, and new TC-out ports. Each accepted result is written back into
 * the time charter view model. Each handler makes this window the editor's owner and waits on
 * ShowDialog. It applies changes only when the result is true, so a cancel leaves the view model
 * as it was.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Margin;
using Jaldevo.Tramper.Windows.TcOut;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class WorkbookWindow : App.Windows.BaseWindow, IWorkbookWindow, IPortalListItemWindow
    {
        /// <summary>
        /// The timeCharterVM parameter shadows the window's member of that name. The window
        /// position comes before the port index here, the opposite of the cargo relet arrival
        /// handler.
        /// </summary>
        private void ArrivalPortGridControl_CustomUnboundColumnData(TimeCharterVM timeCharterVM, WindowPosition windowPosition, int portIndex)
        {
            TimeCharterArrivalRecordWindow arrival = new TimeCharterArrivalRecordWindow(timeCharterVM, windowPosition, portIndex, viewModel?.Info)
            {
                Owner = this
            };
            if (arrival.ShowDialog() == true)
            {
                // An accepted arrival record updates five things in one UpdatePort call: the port,
                // the out-port, the bunker section, the bunker price, each as a ShallowCopy cast
                // to its type, and the Factors, which are passed without copying.
                timeCharterVM.UpdatePort(portIndex, (TimeCharterPortItem)arrival.Port.ShallowCopy(), (TimeCharterPortItem)arrival.OutPort.ShallowCopy(), (BunkerSection)arrival.BunkerSection.ShallowCopy(), (BunkerPrice)arrival.BunkerPrice.ShallowCopy(), arrival.Factors);
            }
        }
        /// <summary>
        /// Gives the same answers as the other charter types. Index 0 is refused, and any index of
        /// 1 or more is allowed; for example, index 3 yields true even when no Predecessor exists.
        /// </summary>
        private bool CanExec_ArrivalPortGridControl_CustomUnboundColumnData(TimeCharterVM timeCharterVM, WindowPosition windowPosition, int portIndex)
        {
            if ((timeCharterVM.ArrivalPortsVM.PortInfo.PortItem(portIndex, false)?.Predecessor != null) && (portIndex > 1))
            {
                return true;
            }
            return portIndex > 0;
        }

        private void DeparturePortGridControl_CustomUnboundColumnData(TimeCharterVM timeCharterVM, WindowPosition windowPosition, int portIndex)
        {
            // The departure window also receives the view model's FormulaSource. Both it and Info
            // are passed as null when viewModel is null.
            TimeCharterDepartureRecordWindow departure = new TimeCharterDepartureRecordWindow(timeCharterVM, windowPosition, portIndex, viewModel?.FormulaSource, viewModel?.Info)
            {
                Owner = this
            };
            if (departure.ShowDialog() == true)
            {
                // Departure uses the UpdatePort overload without an out-port, so only the port,
                // bunker section, bunker price and factors change.
                timeCharterVM.UpdatePort(portIndex, (TimeCharterPortItem)departure.Port.ShallowCopy(), (BunkerSection)departure.BunkerSection.ShallowCopy(), (BunkerPrice)departure.BunkerPrice.ShallowCopy(), departure.Factors);
            }
        }

        private void RouteBtn_Click(TimeCharterPortItem portItem)
        {
            RoutingPointListDialog dialog = new RoutingPointListDialog(portItem.Route)
            {
                Owner = this
            };
            if (dialog.ShowDialog() == true)
            {
                timeCharterVM.EditRoutingPoint(portItem, dialog.RoutingPoints);
            }
        }

        private void SeaMarginBtn_Click()
        {
            // Sea margin is seeded from GetVoyageMargin(false) and idle margin from
            // GetVoyageMargin(true). Both write back through UpdateMargin as a
            // TimeCharterPortSection.
            SeaMarginWindow window = new SeaMarginWindow(timeCharterVM.Margin.GetVoyageMargin(false))
            {
                Owner = this
            };
            if (window.ShowDialog() == true)
            {
                timeCharterVM.UpdateMargin((TimeCharterPortSection)window.SeaMargin.ShallowCopy());
            }
        }

        private void IdleMarginBtn_Click()
        {
            IdleMarginWindow window = new IdleMarginWindow(timeCharterVM.Margin.GetVoyageMargin(true))
            {
                Owner = this
            };
            if (window.ShowDialog() == true)
            {
                timeCharterVM.UpdateMargin((TimeCharterPortSection)window.SeaMargin.ShallowCopy());
            }
        }

        private void TcOutPortAddBtn_Click()
        {
            // The window starts from a new TimeCharterOutData rather than existing data, because
            // this button adds a TC-out port instead of editing one.
            TimeCharterOutPortWindow window = new TimeCharterOutPortWindow(new TimeCharterOutData());
            window.Owner = this;
            if (window.ShowDialog() == true)
            {
                // Nothing is added unless the dialog is accepted. On acceptance, the port, bunker
                // simulation and hire sections each pass through ShallowCopy and a cast before
                // AddTcOutPort receives them.
                timeCharterVM.AddTcOutPort((TimeCharterOutPortSection)window.Port.ShallowCopy(), (TimeCharterOutBunkerSimulation)window.BunkerSimulation.ShallowCopy(), (TimeCharterHireSection)window.HireData.ShallowCopy());
            }
        }
    }
}
