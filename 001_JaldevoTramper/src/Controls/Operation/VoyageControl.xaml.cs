/*
 * Hosts a voyage sheet made of four child sections (vessel, cargo, port and result) and mostly
 * re-raises their button clicks as its own events, so the host can react without knowing the inner
 * controls. It also coordinates the sections: it moves keyboard focus between them, refreshes one
 * grid when another section changes linked data, and sends bunker edits to a sheet view-model
 * refresh after an optional confirmation. The workbook view model is read from DataContext, while
 * the sheet view model is looked up through ViewHelper. CloseEditor and Refresh call the four
 * sections in the same fixed order: vessel, cargo, port, result.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Controls.Vessel;
using Jaldevo.Tramper.Converters.Portal;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.ViewModel.Portal;
using Jaldevo.Types;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Interaction logic for VoyageControl.xaml
    /// </summary>
    public partial class VoyageControl : UserControl
    {
        /// <summary>
        /// Hard cast of DataContext, evaluated on every access: a DataContext of another type
        /// throws InvalidCastException, and a null DataContext yields null.
        /// </summary>
        WorkbookVM WorkbookVM { get { return (WorkbookVM)DataContext; } }
        /// <summary>
        /// The sheet view model is not this control's DataContext; it is resolved through
        /// ViewHelper on each access and hard-cast, so anything other than a VoyageVM throws.
        /// </summary>
        VoyageVM SheetVM { get { return (VoyageVM)ViewHelper.GetSheetVM(this); } }
        public VesselSectionControl VesselSection { get { return ucVesselSection; } }
        public Visual CargoSection { get { return ucCargoSection; } }
        public GridControl CargoGrid { get { return ucCargoSection.gcGridControl; } }
        public GridControl PortGrid { get { return ucPortSection.gcGridControl; } }
        /// <summary>
        /// Converts the focused row handle into its visible index in the port grid, which is its
        /// position among the rows as currently shown.
        /// </summary>
        public int FocusedPortVisibleIndex { get { return ucPortSection.gcGridControl.GetRowVisibleIndexByHandle(ucPortSection.tvTableView.FocusedRowHandle); } }
        public bool IsResultPlusOpened
        {
            // An unchecked or indeterminate (null) toggle both read as false.
            get { bool? isChecked = ucResultSection.btnResultPlus.IsChecked; return isChecked.GetValueOrDefault(); }
            set { ucResultSection.btnResultPlus.IsChecked = value; }
        }
        public VoyageResultControl ResultSection { get { return ucResultSection; } }
        public Visual OperationExpense1 { get { return ucResultSection.gVoyageExpense1.GetVisual(); } }
        public Visual OperationExpense2 { get { return ucResultSection.gVoyageExpense2.GetVisual(); } }
        public Visual Result1 { get { return ucResultSection.gVoyageResult1.GetVisual(); } }
        public UIElement BunkerInfoButton { get { return ucResultSection.btnBunkerInfomation; } }
        /// <summary>
        /// Each event below is raised with this control as sender and the child section's EventArgs
        /// passed through unchanged; with no subscriber, the null-conditional Invoke does nothing.
        /// </summary>
        public event EventHandler VesselDetailClick;
        public event EventHandler CargoLinerTermClick;
        public event EventHandler CargoDischargingPortDividing;
        public event EventHandler PortArrivalClick;
        public event EventHandler PortDepartureClick;
        public event EventHandler PortLdRateClick;
        public event EventHandler SyncPortCargoClick;
        public event EventHandler PortChargeClick;
        public event EventHandler PortRoutingPointClick;
        public event EventHandler PortConsumptionOptionClick;
        public event EventHandler SpeedConsumptionOptionClick;
        public event EventHandler ToDistanceClick;
        public event EventHandler CanalPortClick;
        public event EventHandler SeaMarginClick;
        public event EventHandler IdleMarginClick;
        public event EventHandler WorkMarginClick;
        public event EventHandler ResultPlusClick;
        public event EventHandler BallastBonusClick;
        public event EventHandler RemarkClick;
        public event EventHandler IlohcClick;
        public event EventHandler BunkerExpenseDetailClick;
        public event EventHandler DemDesClick;
        public event EventHandler OffHireClick;
        public event EventHandler AddCommClick;
        public event EventHandler BrokerageClick;
        public event EventHandler CevClick;
        public event EventHandler LinerTermClick;
        public event EventHandler FreightTaxClick;
        public event EventHandler TotalPortChargeClick;
        public event EventHandler BunkerSimulatorClick;
        public event EventHandler OthersClick;
        public event EventHandler BunkerInfoClick;
        public event EventHandler SheetComparisonClick;
        public event EventHandler HireClick;
        public event EventHandler EmissionClick;

        public VoyageControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes the active editor in every section, not only the focused one, so no section is
        /// left with an open editor.
        /// </summary>
        public void CloseEditor()
        {            
            ucVesselSection.CloseEditor();
            ucCargoSection.CloseEditor();
            ucPortSection.CloseEditor();
            ucResultSection.CloseEditor();
        }

        public void Refresh()
        {
            ucVesselSection.Refresh();
            ucCargoSection.Refresh();
            ucPortSection.Refresh();
            ucResultSection.Refresh();
        }

        /// <summary>
        /// Focus is set on the cargo grid first and on the vessel name box last, so the vessel name
        /// box ends up with keyboard focus. The time-type refreshes then sync the port and result
        /// sections' displayed time unit.
        /// </summary>
        public void InitFocus()
        {
            InitStowageControlHelper.FocusCargoGrid(ucCargoSection, true);
            ucVesselSection.txtVesselName.Focus();
            ucPortSection.RefreshTimeTypeValue();
            ucResultSection.RefreshTimeTypeValue();
        }

        /// <summary>
        /// Routes navigation keys between sections in the chain vessel, cargo, port, result.
        /// Return, Tab and F2 move forward, while Alt+Return and F3 move back. The Alt test is
        /// exact equality, so Alt+Shift+Return counts as forward. Keys with no listed rule are
        /// ignored for the vessel, cargo and port sections.
        /// </summary>
        void Section_FocusChanged(object sender, KeyEventArgs e)
        {
            if (sender == ucVesselSection)
            {
                // Both branches forward to the cargo section, so Return, Tab and F2 behave the
                // same here. The vessel section has no backward target, so F3 is not handled.
                if (e.Key == Key.Return)
                    ucCargoSection.ProcArrowKeyNavigation(e);
                else if (e.Key == Key.Tab || e.Key == Key.F2)
                    ucCargoSection.ProcArrowKeyNavigation(e);
            }
            else if (sender == ucCargoSection)
            {
                if (e.Key == Key.Return)
                {
                    // Example: Alt+Return in the cargo grid goes back to the vessel section, and
                    // plain Return goes on to the port section.
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Alt)
                        ucVesselSection.ProcArrowKeyNavigation(e);
                    else
                        ucPortSection.ProcArrowKeyNavigation(e);
                }
                else if (e.Key == Key.Tab || e.Key == Key.F2)
                    ucPortSection.ProcArrowKeyNavigation(e);
                else if (e.Key == Key.F3)
                    ucVesselSection.ProcArrowKeyNavigation(e);
            }
            else if (sender == ucPortSection)
            {
                if (e.Key == Key.Return)
                {
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Alt)
                        ucCargoSection.ProcArrowKeyNavigation(e);
                    else
                        ucResultSection.ProcArrowKeyNavigation(e);
                }
                else if (e.Key == Key.Tab || e.Key == Key.F2)
                    ucResultSection.ProcArrowKeyNavigation(e);
                else if (e.Key == Key.F3)
                    ucCargoSection.ProcArrowKeyNavigation(e);
            }
            else if (sender == ucResultSection)
            {
                // The result section is the last in the chain, so every key it reports, forward or
                // backward, is sent back to the port section.
                ucPortSection.ProcArrowKeyNavigation(e);
            }
        }

        private void UcVesselSection_VesselDetailButtonClick(object sender, EventArgs e)
        {
            VesselDetailClick?.Invoke(this, e);
        }

        #region cargo 이벤트
        private void UcCargoSection_LinerTermButtonClick(object sender, EventArgs e)
        {
            CargoLinerTermClick?.Invoke(this, e);
        }

        private void UcCargoSection_DischargingPortDividing(object sender, EventArgs e)
        {
            CargoDischargingPortDividing?.Invoke(this, e);
        }

        /// <summary>
        /// Revalidates the sheet before redrawing the port grid, so the rows it re-reads reflect
        /// the changed loading port.
        /// </summary>
        private void UcCargoSection_LoadingPortChanged(object sender, EventArgs e)
        {
            SheetVM.RefreshValidationError();
            ucPortSection.gcGridControl.RefreshData();
        }

        /// <summary>
        /// Same sequence as a loading port change: validation first, then the port grid re-reads
        /// its rows.
        /// </summary>
        private void UcCargoSection_DischargingPortChanged(object sender, EventArgs e)
        {
            SheetVM.RefreshValidationError();
            ucPortSection.gcGridControl.RefreshData();
        }
        #endregion

        #region port 이벤트
        /// <summary>
        /// e.NewValue is unboxed straight to TimeUnitType, so a null or differently typed value
        /// throws here.
        /// </summary>
        private void UcPortSection_TimeTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            ((VoyageVM)ViewHelper.GetSheetVM(this)).RefreshResultTimeType((TimeUnitType)e.NewValue);
        }

        /// <summary>
        /// A port link change affects what the cargo grid shows, so only that grid is refreshed.
        /// </summary>
        private void UcPortSection_PortLinkedChanged(object sender, EventArgs e)
        {
            ucCargoSection.gcGridControl.RefreshData();
        }

        /// <summary>
        /// The host's handler runs synchronously before the refreshes, so both grids re-read data
        /// after any changes the host made.
        /// </summary>
        private void UcPortSection_ArrivalClick(object sender, EventArgs e)
        {
            PortArrivalClick?.Invoke(this, e);
            ucCargoSection.gcGridControl.RefreshData();
            ucPortSection.gcGridControl.RefreshData();
        }

        /// <summary>
        /// Same order as arrival: notify the host first, then refresh the cargo grid and the port
        /// grid.
        /// </summary>
        private void UcPortSection_DepartureClick(object sender, EventArgs e)
        {
            PortDepartureClick?.Invoke(this, e);
            ucCargoSection.gcGridControl.RefreshData();
            ucPortSection.gcGridControl.RefreshData();
        }

        private void UcPortSection_LdRateClick(object sender, EventArgs e)
        {
            PortLdRateClick?.Invoke(this, e);
        }

        /// <summary>
        /// The port section's L/D cargo button is exposed as SyncPortCargoClick.
        /// </summary>
        private void UcPortSection_LdCargoButtonClick(object sender, EventArgs e)
        {
            SyncPortCargoClick?.Invoke(this, e);
        }

        /// <summary>
        /// The port section's charge button; the result section's charge button raises the separate
        /// TotalPortChargeClick.
        /// </summary>
        private void UcPortSection_PortChargeButtonClick(object sender, EventArgs e)
        {
            PortChargeClick?.Invoke(this, e);
        }

        private void UcPortSection_PortRoutingPointClick(object sender, EventArgs e)
        {
            PortRoutingPointClick?.Invoke(this, e);
        }

        private void UcPortSection_PortConsumptionOptionClick(object sender, EventArgs e)
        {
            PortConsumptionOptionClick?.Invoke(this, e);
        }

        private void UcPortSection_SpeedConsumptionOptionClick(object sender, EventArgs e)
        {
            SpeedConsumptionOptionClick?.Invoke(this, e);
        }

        private void UcPortSection_ToDistanceClick(object sender, EventArgs e)
        {
            ToDistanceClick?.Invoke(this, e);
        }

        private void UcPortSection_CanalPortClick(object sender, EventArgs e)
        {
            CanalPortClick?.Invoke(this, e);
        }

        private void UcPortSection_SeaMarginClick(object sender, EventArgs e)
        {
            SeaMarginClick?.Invoke(this, e);
        }

        private void UcPortSection_IdleMarginClick(object sender, EventArgs e)
        {
            IdleMarginClick?.Invoke(this, e);
        }

        private void UcPortSection_WorkMarginClick(object sender, EventArgs e)
        {
            WorkMarginClick?.Invoke(this, e);
        }
        #endregion

        #region result 이벤트
        private void UcResultSection_ResultPlusButtonClick(object sender, EventArgs e)
        {
            ResultPlusClick?.Invoke(this, e);
        }

        private void UcResultSection_BallastBonusButtonClick(object sender, EventArgs e)
        {
            BallastBonusClick?.Invoke(this, e);
        }

        private void UcResultSection_RemarkButtonClick(object sender, EventArgs e)
        {
            RemarkClick?.Invoke(this, e);
        }

        private void UcResultSection_ILOHCButtonClick(object sender, EventArgs e)
        {
            IlohcClick?.Invoke(this, e);
        }

        private void UcResultSection_BunkerExpenseButtonClick(object sender, EventArgs e)
        {
            BunkerExpenseDetailClick?.Invoke(this, e);
        }

        private void UcResultSection_DemDesButtonClick(object sender, EventArgs e)
        {
            DemDesClick?.Invoke(this, e);
        }

        private void UcResultSection_OffHireButtonClick(object sender, EventArgs e)
        {
            OffHireClick?.Invoke(this, e);
        }

        private void UcResultSection_AddCommButtonClick(object sender, EventArgs e)
        {
            AddCommClick?.Invoke(this, e);
        }

        private void UcResultSection_BrokerageButtonClick(object sender, EventArgs e)
        {
            BrokerageClick?.Invoke(this, e);
        }

        private void UcResultSection_CevButtonClick(object sender, EventArgs e)
        {
            CevClick?.Invoke(this, e);
        }

        /// <summary>
        /// Raised from the result section; it is separate from CargoLinerTermClick, which comes
        /// from the cargo section.
        /// </summary>
        private void UcResultSection_LinerTermButtonClick(object sender, EventArgs e)
        {
            LinerTermClick?.Invoke(this, e);
        }

        private void UcResultSection_FreightTaxButtonClick(object sender, EventArgs e)
        {
            FreightTaxClick?.Invoke(this, e);
        }

        /// <summary>
        /// Mapped to TotalPortChargeClick so it stays separate from the port section's
        /// PortChargeClick.
        /// </summary>
        private void UcResultSection_PortChargeButtonClick(object sender, EventArgs e)
        {
            TotalPortChargeClick?.Invoke(this, e);
        }

        private void UcResultSection_BunkerSimulatorClick(object sender, EventArgs e)
        {
            BunkerSimulatorClick?.Invoke(this, e);
        }

        /// <summary>
        /// A true answer leads only to an automatic ballast bonus refresh. A false answer
        /// recomputes the bunker expense instead.
        /// </summary>
        private void UcResultSection_BunkerExpenseUnitPriceChanged(object sender, EventArgs e)
        {
            if (AskModifyBunkerUnitPrice())
            {
                SheetVM.RefreshAutoBallastBonus();
                return;
            }
            SheetVM.RefreshBunkerExpense();
        }

        /// <summary>
        /// Returns true without asking when the sheet has emission data or a bunker simulation, or
        /// when the workbook disables modifying consumption information. The || chain
        /// short-circuits, so the confirmation dialog is shown only when all three flags are false,
        /// and then its answer decides.
        /// </summary>
        private bool AskModifyBunkerUnitPrice()
        {
            if (SheetVM.Model.HASEMISSION || SheetVM.Model.HASBUNKERSIMULATION ||
                 WorkbookVM.Model.ISDISABLEMODIFYCONSUMPTIONINFORMATION ||
                 MessageControl.ShowSelection(this, Message_ResxV2.TRAMPER_OPERATION_VOYAGE_MESSAGE_MODIFY_BUNKER_PRICE_WARNING))
                return true;
            return false;
        }

        /// <summary>
        /// Uses the consumption gate instead of the price gate, but takes the same two outcomes:
        /// ballast bonus refresh on true, bunker expense recompute on false.
        /// </summary>
        private void UcResultSection_BunkerExpenseQuantityChanged(object sender, EventArgs e)
        {
            if (AskModifyBunkerConsumption())
            {
                SheetVM.RefreshAutoBallastBonus();
                return;
            }
            SheetVM.RefreshBunkerExpense();
        }

        /// <summary>
        /// On a true answer this refreshes the lump-sum consumption state instead of the ballast
        /// bonus. A false answer still recomputes the bunker expense.
        /// </summary>
        private void UcResultSection_BunkerExpenseIsLumpsumConsumptionChanged(object sender, EventArgs e)
        {
            if (AskModifyBunkerConsumption())
            {
                SheetVM.RefreshIsLumpsumConsumption();
                return;
            }
            SheetVM.RefreshBunkerExpense();
        }

        /// <summary>
        /// Same conditions and short-circuit order as AskModifyBunkerUnitPrice; only the warning
        /// message shown differs.
        /// </summary>
        private bool AskModifyBunkerConsumption()
        {
            if (SheetVM.Model.HASEMISSION || SheetVM.Model.HASBUNKERSIMULATION ||
                WorkbookVM.Model.ISDISABLEMODIFYCONSUMPTIONINFORMATION ||
                MessageControl.ShowSelection(this, Message_ResxV2.TRAMPER_OPERATION_VOYAGE_MESSAGE_MODIFY_BUNKER_CONSUMPTION_WARNING))
                return true;
            return false;
        }

        private void UcResultSection_OthersButtonClick(object sender, EventArgs e)
        {
            OthersClick?.Invoke(this, e);
        }

        private void UcResultSection_BunkerInfoClick(object sender, EventArgs e)
        {
            BunkerInfoClick?.Invoke(this, e);
        }

        private void UcResultSection_ComparisonButtonClick(object sender, EventArgs e)
        {
            SheetComparisonClick?.Invoke(this, e);
        }

        private void UcResultSection_HireButtonClick(object sender, EventArgs e)
        {
            HireClick?.Invoke(this, e);
        }

        /// <summary>
        /// A hire change recomputes the days applicable for commission on the sheet; it raises no
        /// event to the host.
        /// </summary>
        private void UcResultSection_HireChanged(object sender, EventArgs e)
        {
            SheetVM.RefreshDaysApplicableForCommission();
        }

        private void UcResultSection_EmissionButtonClick(object sender, EventArgs e)
        {
            EmissionClick?.Invoke(this, e);
        }
        #endregion
    }
}
