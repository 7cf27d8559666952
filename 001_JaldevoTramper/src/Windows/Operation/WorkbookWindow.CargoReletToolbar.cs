/*
 * Opens modal editors for a cargo relet workbook's ports, laytime, demurrage, margins,
 * commissions, brokerage, other costs and routing points, and writes accepted results back into
 * the cargo relet view model. Every handler follows the same sequence. It builds the editor from
 * the view model's current data and makes this window its owner. It then blocks on ShowDialog.
 * Only when the result is true does it push the edited object into the matching Update or Edit
 * method on the view model. Cancelling or closing the editor leaves the view model untouched,
 * because no Update call is made on that path.
 */
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Brokerage;
using Jaldevo.Tramper.Windows.Margin;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class WorkbookWindow : App.Windows.BaseWindow, IWorkbookWindow, IPortalListItemWindow
    {
        /// <summary>
        /// The cargoReletVM parameter shadows the window's member of the same name, so this handler
        /// edits whichever view model the caller passes. Unlike the time charter and voyage
        /// handlers, it takes the port index before the window position, and the record window's
        /// constructor uses that order too.
        /// </summary>
        private void ArrivalPortGridControl_CustomUnboundColumnData(CargoReletVM cargoReletVM, int portIndex, WindowPosition windowPosition)
        {
            CargoReletArrivalRecordWindow arrival = new CargoReletArrivalRecordWindow(cargoReletVM, portIndex, windowPosition, viewModel?.Info)
            {
                Owner = this
            };
            // ShowDialog returns a nullable bool, so comparing with true treats both false and
            // null as a cancel and skips the update.
            if (arrival.ShowDialog() == true)
            {
                // The value stored is the result of ShallowCopy on the dialog's Port, cast back to
                // CargoReletPortItem, rather than the dialog's own Port object. The cast throws
                // InvalidCastException if the copy is of another type.
                cargoReletVM.UpdatePort(portIndex, (CargoReletPortItem)arrival.Port.ShallowCopy());
            }
        }

        /// <summary>
        /// Decides whether the arrival column may open the editor for a row. Tracing it: index 0
        /// gives false; index 1 gives true; index 2 gives true whether or not the looked-up port
        /// item has a Predecessor. PortItem is still called with the index and false before the
        /// index test runs.
        /// </summary>
        private bool CanExec_ArrivalPortGridControl_CustomUnboundColumnData(CargoReletVM cargoReletVM, WindowPosition windowPosition, int portIndex)
        {
            if ((cargoReletVM.ArrivalPortsVM.PortInfo.PortItem(portIndex, false)?.Predecessor != null) && (portIndex > 1))
            {
                return true;
            }
            return portIndex > 0;
        }

        private void DeparturePortGridControl_CustomUnboundColumnData(CargoReletVM cargoReletVM, WindowPosition windowPosition, int portIndex)
        {
            CargoReletDepartureRecordWindow departure = new CargoReletDepartureRecordWindow(cargoReletVM, portIndex, windowPosition, viewModel?.Info)
            {
                Owner = this
            };
            if (departure.ShowDialog() == true)
            {
                cargoReletVM.UpdatePort(portIndex, (CargoReletPortItem)departure.Port.ShallowCopy());
            }
        }

        private void LaytimeBtn_Click()
        {
            // The laytime window receives the selected laytime port object itself, not a copy. Its
            // result goes back through UpdateMargin as a CargoReletPortSection.
            LaytimeWindow laytimeWindow = new LaytimeWindow(cargoReletVM.SelectedLaytimePort)
            {
                Owner = this
            };
            if (laytimeWindow.ShowDialog() == true)
            {
                cargoReletVM.UpdateMargin((CargoReletPortSection)laytimeWindow.LaytimePort.ShallowCopy());
            }
        }

        private void DemDesBtn_Click()
        {
            // The demurrage editor works on a Clone of the selected demurrage. Its LaytimePort
            // result is applied through the same UpdateMargin path the laytime window uses.
            DemDesDialog dialog = new DemDesDialog(cargoReletVM.SelectedDemurrage.Clone())
            {
                Owner = this
            };
            if (dialog.ShowDialog() == true)
            {
                cargoReletVM.UpdateMargin((CargoReletPortSection)dialog.LaytimePort.ShallowCopy());
            }
        }

        private void DivideDischargingPortBtn_Click()
        {
            Dialogs.DivideDischargingPortDialog divideDischargingDialog = new Dialogs.DivideDischargingPortDialog(cargoReletVM.SelectedCargo.Clone())
            {
                Owner = this
            };
            if (divideDischargingDialog.ShowDialog() == true)
            {
                cargoReletVM.UpdateDishargingPort((CargoReletCargoItem)divideDischargingDialog.DivideDischargingData.ShallowCopy());
            }
        }

        private void PortConsumptionOptionBtn_Click()
        {
            // The dialog is handed the view model's PortConsumptionOptionVM. On acceptance,
            // IsRevised is read at that moment and passed together with the dialog's option.
            PortConsumptionOptionDialog dialog = new PortConsumptionOptionDialog(cargoReletVM.PortConsumptionOptionVM)
            {
                Owner = this
            };
            if (dialog.ShowDialog() == true)
            {
                cargoReletVM.UpdatePortConsumptionOption(cargoReletVM.IsRevised, dialog.PortConsumptionOption);
            }
        }

        #region Cargo
        private void CommissionBtn_Click()
        {
            // The commission window gets copies of both the cargo section and the port section,
            // and UpdateCargo receives both edited sections back.
            CommissionWindow window = new CommissionWindow((CargoReletCargoSection)cargoReletVM.CargoSection.ShallowCopy(), (CargoReletPortSection)cargoReletVM.PortSection.ShallowCopy())
            {
                Owner = this
            };
            if (window.ShowDialog() == true)
            {
                cargoReletVM.UpdateCargo((CargoReletCargoSection)window.Cargo.ShallowCopy(), (CargoReletPortSection)window.Port.ShallowCopy());
            }
        }

        private void OthersBtn_Click()
        {
            // The other-cost dialog edits a Clone of the selected cost. Only its OtherData result
            // is copied back through UpdateOthers.
            Dialogs.OthersDialog dialog = new Dialogs.OthersDialog(cargoReletVM.SelectedOtherCost.Clone())
            {
                Owner = this
            };
            if (dialog.ShowDialog() == true)
            {
                cargoReletVM.UpdateOthers((OtherData)dialog.OtherData.ShallowCopy());
            }
        }
        #endregion

        #region Cargo
        private void BrokerageBtn_Click(WindowPosition windowPosition)
        {
            // Brokerage uses the same cargo-plus-port section pair as commission. It also passes
            // the caller's window position first.
            VoyageCargoReletBrokerageWindow window = new VoyageCargoReletBrokerageWindow(windowPosition, (CargoReletCargoSection)cargoReletVM.CargoSection.ShallowCopy(), (CargoReletPortSection)cargoReletVM.PortSection.ShallowCopy())
            {
                Owner = this
            };
            if (window.ShowDialog() == true)
            {
                cargoReletVM.UpdateCargo((CargoReletCargoSection)window.Cargo.ShallowCopy(), (CargoReletPortSection)window.Port.ShallowCopy());
            }
        }

        private void AddressCommissionBtn_Click()
        {
            // This uses the cargo-only CommissionWindow constructor, so only the cargo section is
            // edited and UpdateCargo is called with a single argument.
            CommissionWindow window = new CommissionWindow((CargoReletCargoSection)cargoReletVM.CargoSection.ShallowCopy())
            {
                Owner = this
            };
            if (window.ShowDialog() == true)
            {
                cargoReletVM.UpdateCargo((CargoReletCargoSection)window.Cargo.ShallowCopy());
            }
        }
        #endregion

        #region Port
        private void SeaMarginBtn_Click()
        {
            // The sea margin editor is seeded from GetMargin(false), while the idle margin editor
            // below uses GetMargin(true). Both results are applied through UpdateMargin.
            SeaMarginWindow window = new SeaMarginWindow(cargoReletVM.Margin.GetMargin(false))
            {
                Owner = this
            };
            if (window.ShowDialog() == true)
            {
                cargoReletVM.UpdateMargin((CargoReletPortSection)window.SeaMargin.ShallowCopy());
            }
        }

        private void IdleMarginBtn_Click()
        {
            IdleMarginWindow window = new IdleMarginWindow(cargoReletVM.Margin.GetMargin(true))
            {
                Owner = this
            };
            if (window.ShowDialog() == true)
            {
                // The idle margin result is read from the window's SeaMargin property, the same
                // property name the sea margin window exposes.
                cargoReletVM.UpdateMargin((CargoReletPortSection)window.SeaMargin.ShallowCopy());
            }
        }

        private void WorkMarginBtn_Click()
        {
            // The work margin editor is given the port section's WorkMargin directly, not a copy.
            WorkMarginWindow window = new WorkMarginWindow(cargoReletVM.PortSection.WorkMargin)
            {
                Owner = this
            };
            if (window.ShowDialog() == true)
            {
                cargoReletVM.UpdateMargin((CargoReletPortSection)window.WorkMargin.ShallowCopy());
            }
        }

        private void RouteBtn_Click(CargoReletPortItem portItem)
        {
            // The routing dialog starts from the port item's Route. Its RoutingPoints are handed
            // with the same port item to EditRoutingPoint, so the change is tied to the row the
            // button was on.
            RoutingPointListDialog dialog = new RoutingPointListDialog(portItem.Route)
            {
                Owner = this
            };
            if (dialog.ShowDialog() == true)
            {
                cargoReletVM.EditRoutingPoint(portItem, dialog.RoutingPoints);
            }
        }
        #endregion
    }
}
