/*
 * Opens modal editors for a voyage workbook's ports, laytime, ILOHC, demurrage, discharge splits,
 * CEV, ballast bonus, commissions, brokerage, port charges, margins, statements of facts, routes,
 * hire, emissions, consumption options and bunker simulation. Each handler builds its editor from
 * the voyage view model and waits on ShowDialog. On a true result it sends the edited data to one
 * Update method. Most handlers make this window the editor's owner. Most hand over a Clone or
 * ShallowCopy, and a few pass the live object. Most copy the result back, while the ILOHC and
 * emissions handlers pass dialog properties through directly. A false or null dialog result skips
 * the update, so the view model keeps its prior state.
 */
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Brokerage;
using Jaldevo.Tramper.Windows.Bunker;
using Jaldevo.Tramper.Windows.Hire;
using Jaldevo.Tramper.Windows.Margin;
using Jaldevo.Tramper.Windows.PortSof;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class WorkbookWindow : App.Windows.BaseWindow, IWorkbookWindow, IPortalListItemWindow
    {
        #region ArrivalPortGridControl_CustomUnboundColumnData
        /// <summary>
        /// The voyageVM parameter shadows the window's voyage view model member. The arrival record
        /// window receives FormulaSource and Info, each null when viewModel is null.
        /// </summary>
        private void ArrivalPortGridControl_CustomUnboundColumnData(VoyageVM voyageVM, WindowPosition windowPosition, int portIndex)
        {
            VoyageArrivalRecordWindow arrival = new VoyageArrivalRecordWindow(voyageVM, windowPosition, portIndex, viewModel?.FormulaSource, viewModel?.Info)
            {
                Owner = this
            };
            if (arrival.ShowDialog() == true)
            {
                // An accepted arrival writes the port, bunker section and bunker price back as
                // ShallowCopy results cast to their types in one UpdatePort call.
                voyageVM.UpdatePort(portIndex, (VoyagePortItem)arrival.Port.ShallowCopy(), (BunkerSection)arrival.BunkerSection.ShallowCopy(), (BunkerPrice)arrival.BunkerPrice.ShallowCopy());
            }
        }
        /// <summary>
        /// The port item is looked up through VoyageArrivalPortsVM, not ArrivalPortsVM. The result
        /// still reduces to the index test: 0 is refused and 1 or more is allowed.
        /// </summary>
        private bool CanExec_ArrivalPortGridControl_CustomUnboundColumnData(VoyageVM voyageVM, WindowPosition windowPosition, int portIndex)
        {
            if ((voyageVM.VoyageArrivalPortsVM.PortInfo.PortItem(portIndex, false)?.Predecessor != null) && (portIndex > 1))
            {
                return true;
            }
            return portIndex > 0;
        }
        #endregion

        #region DeparturePortGridControl_CustomUnboundColumnData
        private void DeparturePortGridControl_CustomUnboundColumnData(VoyageVM voyageVM, WindowPosition windowPosition, int portIndex)
        {
            VoyageDepartureRecordWindow departure = new VoyageDepartureRecordWindow(voyageVM, windowPosition, portIndex, viewModel?.FormulaSource, viewModel?.Info)
            {
                Owner = this
            };
            if (departure.ShowDialog() == true)
            {
                voyageVM.UpdatePort(portIndex, (VoyagePortItem)departure.Port.ShallowCopy(), (BunkerSection)departure.BunkerSection.ShallowCopy(), (BunkerPrice)departure.BunkerPrice.ShallowCopy());
            }
        }
        #endregion

        #region LaytimeBtn_Click
        private void LaytimeBtn_Click()
        {
            // The laytime window receives the selected laytime port itself. The edited laytime
            // port is applied through UpdateMargin as a VoyagePortSection.
            LaytimeWindow laytimeWindow = new LaytimeWindow(voyageVM.SelectedLaytimePort)
            {
                Owner = this
            };
            if (laytimeWindow.ShowDialog() == true)
            {
                voyageVM.UpdateMargin((VoyagePortSection)laytimeWindow.LaytimePort.ShallowCopy());
            }
        }
        #endregion

        #region IlohcBtn_Click
        private void IlohcBtn_Click()
        {
            // The ILOHC dialog edits a Clone of the selected other cost. On acceptance, IlohcData
            // and DispoSectionData are passed to UpdateIlohc as the dialog holds them, without
            // ShallowCopy.
            IlohcDialog dialog = new IlohcDialog(voyageVM.SelectedOtherCost.Clone())
            {
                Owner = this
            };
            if (dialog.ShowDialog() == true)
            {
                voyageVM.UpdateIlohc(dialog.IlohcData, dialog.DispoSectionData);
            }
        }
        #endregion

        #region DemDesBtn_Click
        private void DemDesBtn_Click()
        {
            // The demurrage dialog edits a Clone of the selected demurrage, and its result goes
            // through the laytime UpdateMargin path.
            DemDesDialog dialog = new DemDesDialog(voyageVM.SelectedDemurrage.Clone())
            {
                Owner = this
            };
            if (dialog.ShowDialog() == true)
            {
                voyageVM.UpdateMargin((VoyagePortSection)dialog.LaytimePort.ShallowCopy());
            }
        }
        #endregion

        #region DivideDischargingPortBtn_Click
        private void DivideDischargingPortBtn_Click()
        {
            // The split is prepared on a Clone of the selected cargo. The copied result is then
            // cast to VoyageCargoItem before UpdateDishargingPort receives it.
            Dialogs.DivideDischargingPortDialog divideDischargingDialog = new Dialogs.DivideDischargingPortDialog(voyageVM.SelectedCargo.Clone())
            {
                Owner = this
            };
            if (divideDischargingDialog.ShowDialog() == true)
            {
                voyageVM.UpdateDishargingPort((VoyageCargoItem)divideDischargingDialog.DivideDischargingData.ShallowCopy());
            }
        }
        #endregion

        #region CevBtn_Click
        private void CevBtn_Click()
        {
            // The CEV window is given the Cev of the selected CEV item directly. This handler
            // reads SelectedCevItem.Cev with no null check.
            CevWindow cev = new CevWindow(voyageVM.CevCollectionVM.SelectedCevItem.Cev)
            {
                Owner = this
            };
            if (cev.ShowDialog() == true)
            {
                voyageVM.UpdateCev((Cev)cev.Cev.ShallowCopy());
            }
        }
        #endregion

        #region BallastBonusBtn_Click
        private void BallastBonusBtn_Click()
        {
            // Ballast bonus is edited on a Clone taken from the selected summary, and the copied
            // result replaces it through UpdateBallastBonus.
            BallastBonusDialog dialog = new BallastBonusDialog(voyageVM.SelectedSummary.BallastBonus.Clone())
            {
                Owner = this
            };
            if (dialog.ShowDialog() == true)
            {
                voyageVM.UpdateBallastBonus((BallastBonus)dialog.BallastBonus.ShallowCopy());
            }
        }
        #endregion

        #region Cargo
        #region CommissionBtn_Click
        private void CommissionBtn_Click()
        {
            // Commission edits copies of the cargo and port sections together, and both sections
            // come back through the two-argument UpdateCargo.
            CommissionWindow window = new CommissionWindow((VoyageCargoSection)voyageVM.CargoSection.ShallowCopy(), (VoyagePortSection)voyageVM.PortSection.ShallowCopy())
            {
                Owner = this
            };
            if (window.ShowDialog() == true)
            {
                voyageVM.UpdateCargo((VoyageCargoSection)window.Cargo.ShallowCopy(), (VoyagePortSection)window.Port.ShallowCopy());
            }
        }
        #endregion

        #region BrokerageBtn_Click
        private void BrokerageBtn_Click(WindowPosition windowPosition)
        {
            // Brokerage shares the window type used for cargo relet. Here it is fed voyage
            // sections and the caller's window position.
            VoyageCargoReletBrokerageWindow window = new VoyageCargoReletBrokerageWindow(windowPosition, (VoyageCargoSection)voyageVM.CargoSection.ShallowCopy(), (VoyagePortSection)voyageVM.PortSection.ShallowCopy())
            {
                Owner = this
            };
            if (window.ShowDialog() == true)
            {
                voyageVM.UpdateCargo((VoyageCargoSection)window.Cargo.ShallowCopy(), (VoyagePortSection)window.Port.ShallowCopy());
            }
        }
        #endregion

        #region AddressCommissionBtn_Click
        private void AddressCommissionBtn_Click()
        {
            // Address commission touches only the cargo section, so it uses the single-argument
            // constructor and the single-argument UpdateCargo.
            CommissionWindow window = new CommissionWindow((VoyageCargoSection)voyageVM.CargoSection.ShallowCopy())
            {
                Owner = this
            };
            if (window.ShowDialog() == true)
            {
                voyageVM.UpdateCargo((VoyageCargoSection)window.Cargo.ShallowCopy());
            }
        }
        #endregion

        #region OthersBtn_Click
        private void OthersBtn_Click()
        {
            // The dialog receives the selected cost's OtherData object directly, not a Clone as
            // the ILOHC dialog above does. Only the accepted result is copied back through
            // UpdateOthers.
            Dialogs.OthersDialog dialog = new Dialogs.OthersDialog(voyageVM.SelectedOtherCost.OtherData)
            {
                Owner = this
            };
            if (dialog.ShowDialog() == true)
            {
                voyageVM.UpdateOthers((OtherData)dialog.OtherData.ShallowCopy());
            }
        }
        #endregion
        #endregion

        #region Port
        #region PortChargeBtn_Click
        /// <summary>
        /// Both parameters are optional. Calling it with no arguments gives a null port index and
        /// hides the canal toll calculator. The window gets a copy of the port section, MasterInfo
        /// (null when viewModel is null) and the voyage FormulaSource. The edited port section is
        /// applied through UpdateMargin.
        /// </summary>
        private void PortChargeBtn_Click(int? portIndex = null, bool showCanalTollCalculator = false)
        {
            PortChargeWindow portChargeWindow = new PortChargeWindow((VoyagePortSection)voyageVM.PortSection.ShallowCopy(), portIndex, showCanalTollCalculator, viewModel?.MasterInfo, voyageVM.FormulaSource, null, true)
            {
                Owner = this
            };
            if (portChargeWindow.ShowDialog() == true)
            {
                voyageVM.UpdateMargin((VoyagePortSection)portChargeWindow.Port.ShallowCopy());
            }
        }
        #endregion

        #region SeaMarginBtn_Click
        private void SeaMarginBtn_Click()
        {
            // Sea margin uses GetVoyageMargin(false) and idle margin GetVoyageMargin(true). Both
            // results are read from a SeaMargin property and applied through UpdateMargin.
            SeaMarginWindow window = new SeaMarginWindow(voyageVM.Margin.GetVoyageMargin(false))
            {
                Owner = this
            };
            if (window.ShowDialog() == true)
            {
                voyageVM.UpdateMargin((VoyagePortSection)window.SeaMargin.ShallowCopy());
            }
        }
        #endregion

        #region IdleMarginBtn_Click
        private void IdleMarginBtn_Click()
        {
            IdleMarginWindow window = new IdleMarginWindow(voyageVM.Margin.GetVoyageMargin(true))
            {
                Owner = this
            };
            if (window.ShowDialog() == true)
            {
                voyageVM.UpdateMargin((VoyagePortSection)window.SeaMargin.ShallowCopy());
            }
        }
        #endregion

        #region WorkMarginBtn_Click
        private void WorkMarginBtn_Click()
        {
            // Work margin is seeded with the port section's own WorkMargin object rather than a
            // copy.
            WorkMarginWindow window = new WorkMarginWindow(voyageVM.PortSection.WorkMargin)
            {
                Owner = this
            };
            if (window.ShowDialog() == true)
            {
                voyageVM.UpdateMargin((VoyagePortSection)window.WorkMargin.ShallowCopy());
            }
        }
        #endregion

        #region PortSofBtn_Click
        private void PortSofBtn_Click()
        {
            // The statement-of-facts window is given the port section's PortSofItemVM. Its
            // PortSofItemVM result is cast to VoyagePortSection after ShallowCopy and applied
            // through UpdateMargin.
            PortSofWindow portSofWindow = new PortSofWindow(voyageVM.PortSection.PortSofItemVM)
            {
                Owner = this
            };
            if (portSofWindow.ShowDialog() == true)
            {
                voyageVM.UpdateMargin((VoyagePortSection)portSofWindow.PortSofItemVM.ShallowCopy());
            }
        }
        #endregion
        #endregion

        private void RouteBtn_Click(VoyagePortItem portItem)
        {
            // The routing points chosen for this port item's Route are handed back with the same
            // item to EditRoutingPoint.
            RoutingPointListDialog dialog = new RoutingPointListDialog(portItem.Route)
            {
                Owner = this
            };
            if (dialog.ShowDialog() == true)
            {
                voyageVM.EditRoutingPoint(portItem, dialog.RoutingPoints);
            }
        }
        #region HireBtn_Click
        private void HireBtn_Click()
        {
            // Hire is both handed to the window and taken back as ShallowCopy results. The Owner
            // is assigned as a separate statement here, with the same effect as an initializer.
            VoyageHireWindow window = new VoyageHireWindow((HireData)voyageVM.HireData.ShallowCopy());
            window.Owner = this;
            if (window.ShowDialog() == true)
            {
                voyageVM.UpdateHire((HireData)window.HireData.ShallowCopy());
            }
        }
        #endregion

        #region EmissionsBtn_Click
        private void EmissionsBtn_Click()
        {
            // The emissions dialog starts from a ShallowCopy of the view model's emissions data.
            // The accepted EmissionsData is passed to UpdateEmissions as is.
            Dialogs.EmissionsDialog dialog = new Dialogs.EmissionsDialog(voyageVM.EmissionsData.ShallowCopy())
            {
                Owner = this
            };
            if (dialog.ShowDialog() == true)
            {
                voyageVM.UpdateEmissions(dialog.EmissionsData);
            }
        }
        #endregion

        #region SpeedConsumptionOptionBtn_Click
        private void SpeedConsumptionOptionBtn_Click()
        {
            // The window works against the option view model's SpeedConsumptionOptionVM. IsRevised
            // is read only after the dialog closes, so UpdateSpeedConsumptionOption gets the
            // flag's value at acceptance together with the dialog's Option.
            SpeedConsumptionOptionWindow dialog = new SpeedConsumptionOptionWindow(voyageVM.OptionVM.SpeedConsumptionOptionVM)
            {
                Owner = this
            };
            if (dialog.ShowDialog() == true)
            {
                voyageVM.UpdateSpeedConsumptionOption(voyageVM.IsRevised, dialog.Option);
            }
        }
        #endregion

        #region PortConsumptionOptionBtn_Click
        private void PortConsumptionOptionBtn_Click()
        {
            PortConsumptionOptionDialog dialog = new PortConsumptionOptionDialog(voyageVM.PortConsumptionOptionVM)
            {
                Owner = this
            };
            if (dialog.ShowDialog() == true)
            {
                // Mirrors the speed option handler: the current IsRevised flag and the dialog's
                // PortConsumptionOption go to UpdatePortConsumptionOption.
                voyageVM.UpdatePortConsumptionOption(voyageVM.IsRevised, dialog.PortConsumptionOption);
            }
        }
        #endregion

        #region BunkerSimulatorBtn_Click
        private void BunkerSimulatorBtn_Click()
        {
            // The simulator is built from this window's sheet and workbook members and the voyage
            // FormulaSource. Its startup location is passed as a constructor argument, and no
            // Owner is assigned in this handler.
            VoyageBunkerSimulatorWindow bunkerSimulator = new VoyageBunkerSimulatorWindow(sheet, workbook, voyageVM.FormulaSource, WindowStartupLocation.CenterOwner);
            if (bunkerSimulator.ShowDialog() == true)
            {
                // One accepted run updates three things at once: the vessel section, the port
                // section and the simulator data, each passed as a ShallowCopy cast to its type.
                voyageVM.UpdateBunkerSimulatorData((VesselSection)bunkerSimulator.Vessel.ShallowCopy(), (VoyagePortSection)bunkerSimulator.PortSection.ShallowCopy(), (BunkerSimulatorData)bunkerSimulator.BunkerSimulatorData.ShallowCopy());
            }
        }
        #endregion
    }
}
