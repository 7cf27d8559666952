/*
 * Hosts four section controls (vessel, cargo, port and result) and acts as the single surface the
 * workbook talks to for one voyage sheet. Bulk calls such as update batching, refresh and focus
 * setup fan out to every section. Keyboard focus moves between sections through one routing
 * handler. Button clicks inside the sections are re-raised as this control's own events. A few
 * changes skip that path and call SheetVM directly, refreshing the grid of the other section so
 * that cross-section edits show at once.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Types;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class VoyageControl : UserControl
    {
        #region Property
        /// <summary>
        /// Registered with a null default. The handlers below that call SheetVM do not check it, so
        /// it has to be set before the sections can raise port, bunker or hire changes.
        /// </summary>
        public static readonly DependencyProperty SheetVMProperty =
            DependencyProperty.Register(nameof(SheetVM), typeof(VoyageVM), typeof(VoyageControl), new PropertyMetadata(null));
        /// <summary>
        /// This is a direct cast of DataContext, so a DataContext of another type throws
        /// InvalidCastException. Only the port time-type handler reads it.
        /// </summary>
        private WorkbookVM WorkbookVM => (WorkbookVM)this.DataContext;

        public VoyageVM SheetVM
        {
            get { return (VoyageVM)GetValue(SheetVMProperty); }
            set { SetValue(SheetVMProperty, value); }
        }
        /// <summary>
        /// These expose the inner vessel section and the two section grids, so callers can refresh
        /// or inspect rows without reaching into the sections' own fields.
        /// </summary>
        public Vessel.VesselSectionControl VesselSection => ucVesselSection;
        public GridControl CargoGrid { get { return ucCargoSection.gcGridControl; } }
        public GridControl PortGrid { get { return ucPortSection.gcGridControl; } }
        /// <summary>
        /// Converts the port view's focused row handle into its visible index. A row handle
        /// identifies a row, while the visible index is its current position in the displayed
        /// (sorted, filtered) list.
        /// </summary>
        public int FocusedPortVisibleIndex
        {
            get { return PortGrid.GetRowVisibleIndexByHandle(ucPortSection.tvTableView.FocusedRowHandle); }
        }
        public VoyageResultControl ResultSection => ucResultSection;
        /// <summary>
        /// IsChecked is a nullable bool, so an indeterminate (null) toggle reads as closed. The
        /// setter writes the toggle state directly.
        /// </summary>
        public bool IsResultPlusOpened
        {
            get { return ucResultSection.btnResultPlus.IsChecked == true; }
            set { ucResultSection.btnResultPlus.IsChecked = value; }
        }

        /// <summary>
        /// These hand out the visual child of the result section's expense and result panels, so
        /// callers can work with that rendered content directly.
        /// </summary>
        public Visual OperationExpense1 { get { return ucResultSection.gVoyageExpense1.VisualChild; } }
        public Visual OperationExpense2 { get { return ucResultSection.gVoyageExpense2.VisualChild; } }
        public Visual Result1 { get { return ucResultSection.gVoyageResult1.VisualChild; } }

        public UIElement BunkerInfoButton { get { return ucResultSection.btnBunkerInfomation; } }
        #endregion

        #region Event
        /// <summary>
        /// Each event below is raised by a section handler further down, with this control as
        /// sender and the section's original EventArgs. Subscribers therefore see VoyageControl
        /// rather than the inner section, and an event with no subscriber is skipped by the
        /// null-conditional invoke.
        /// </summary>
        public event EventHandler EditVesselClick;
        public event EventHandler AddVesselClick;
        public event EventHandler VesselDetailClick;
        public event EventHandler VesselListClick;
        public event EventHandler CargoLinerTermClick;
        public event EventHandler LoadableQuantityClick;
        public event EventHandler FreightSimulatorClick;
        public event EventHandler PortLdRateClick;
        public event EventHandler SyncPortCargoClick;
        public event EventHandler PortChargeClick;
        public event EventHandler ToOperationClick;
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
        public event EventHandler CBaseClick;
        public event EventHandler AddCommClick;
        public event EventHandler BrokerageClick;
        public event EventHandler CevClick;
        public event EventHandler LinerTermClick;
        public event EventHandler FreightTaxClick;
        public event EventHandler BunkerSimulatorClick;
        public event EventHandler TotalPortChargeClick;
        public event EventHandler OthersClick;
        public event EventHandler AnalyzerClick;
        public event EventHandler BunkerInfoClick;
        public event EventHandler HireClick;
        public event EventHandler EmissionClick;
        #endregion

        #region Constructor
        public VoyageControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Function
        /// <summary>
        /// Calls each section in turn: vessel, port, cargo, result.
        /// </summary>
        public void CloseEditor()
        {
            ucVesselSection.CloseEditor();
            ucPortSection.CloseEditor();
            ucCargoSection.CloseEditor();
            ucResultSection.CloseEditor();
        }

        /// <summary>
        /// Opens an update batch on every section in the order vessel, cargo, port, result. Each
        /// call should be matched by EndUpdate, which closes the batches in the same order.
        /// </summary>
        public void BeginUpdate()
        {
            ucVesselSection.BeginUpdate();
            ucCargoSection.BeginUpdate();
            ucPortSection.BeginUpdate();
            ucResultSection.BeginUpdate();
        }
        public void EndUpdate()
        {
            ucVesselSection.EndUpdate();
            ucCargoSection.EndUpdate();
            ucPortSection.EndUpdate();
            ucResultSection.EndUpdate();
        }

        /// <summary>
        /// Asks every section to redraw from its current data.
        /// </summary>
        public void Refresh()
        {
            ucVesselSection.Refresh();
            ucCargoSection.Refresh();
            ucPortSection.Refresh();
            ucResultSection.Refresh();
        }

        /// <summary>
        /// Passes true to each section's InitFocus, starting with cargo, then vessel, port and
        /// result.
        /// </summary>
        public void InitFocus()
        {
            ucCargoSection.InitFocus(true);
            ucVesselSection.InitFocus(true);
            ucPortSection.InitFocus(true);
            ucResultSection.InitFocus(true);
        }
        #endregion

        #region Event Handler

        /// <summary>
        /// Routes focus from the section that raised the key to its neighbour. The chain runs
        /// vessel, cargo, port, result: Tab and Insert move forward, Space moves back, and Enter
        /// moves forward unless the key's container direction is Up. For example, Enter in cargo
        /// moving down starts focus in the port section. Keys not listed for a section fall through
        /// with no change.
        /// </summary>
        private void Section_FocusChanged(object sender, KeyEventArgs e)
        {
            if (sender == ucVesselSection)
            {
                // Vessel is the first section, so all three keys only move forward, to cargo.
                // Space has no route here.
                if (e.Key == Key.Enter || e.Key == Key.Tab || e.Key == Key.Insert)
                {
                    ucCargoSection.StartFocus(e);
                    return;
                }
            }
            if (sender == ucCargoSection)
            {
                if (e.Key == Key.Enter)
                {
                    // Up sends Enter back to the vessel section; any other direction continues to
                    // the port section.
                    if (e.GetContainerDirection() == EstimationAddRowDirection.Up)
                    {
                        ucVesselSection.StartFocus(e);
                    }
                    else
                    {
                        ucPortSection.StartFocus(e);
                    }
                    return;
                }
                if (e.Key == Key.Tab || e.Key == Key.Insert)
                {
                    ucPortSection.StartFocus(e);
                    return;
                }
                if (e.Key == Key.Space)
                {
                    ucVesselSection.StartFocus(e);
                    return;
                }
            }
            if (sender == ucPortSection)
            {
                if (e.Key == Key.Enter)
                {
                    // Same rule as in cargo: Up returns to cargo, otherwise Enter goes on to the
                    // result section.
                    if (e.GetContainerDirection() == EstimationAddRowDirection.Up)
                    {
                        ucCargoSection.StartFocus(e);
                    }
                    else
                    {
                        ucResultSection.StartFocus(e);
                    }
                    return;
                }
                if (e.Key == Key.Tab || e.Key == Key.Insert)
                {
                    ucResultSection.StartFocus(e);
                    return;
                }
                if (e.Key == Key.Space)
                {
                    ucCargoSection.StartFocus(e);
                    return;
                }
            }
            // The result section is last, so any key it reports, whatever it is, sends focus back
            // to the port section.
            if (sender == ucResultSection)
            {
                ucPortSection.StartFocus(e);
                return;
            }
        }
        /// <summary>
        /// From here on, each click handler only re-raises its section's click as the matching
        /// event declared above.
        /// </summary>
        private void UcVesselSection_EditVesselClick(object sender, EventArgs e)
        {
            EditVesselClick?.Invoke(this, e);
        }
        private void UcVesselSection_AddVesselClick(object sender, EventArgs e)
        {
            AddVesselClick?.Invoke(this, e);
        }
        private void UcVesselSection_VesselDetailButtonClick(object sender, EventArgs e)
        {
            VesselDetailClick?.Invoke(this, e);
        }

        private void UcVesselSection_ListVesselClick(object sender, EventArgs e)
        {
            VesselListClick?.Invoke(this, e);
        }
        /// <summary>
        /// Cargo's liner term button raises CargoLinerTermClick, which is kept apart from the
        /// result section's LinerTermClick so that subscribers can tell the two sources apart.
        /// </summary>
        private void UcCargoSection_LinerTermButtonClick(object sender, EventArgs e)
        {
            CargoLinerTermClick?.Invoke(this, e);
        }
        /// <summary>
        /// The view model rewrites loading ports from the cargo rows and calls AskMatchUnsyncPort
        /// when it finds a port it can match. The port grid is then refreshed so it re-reads the
        /// rows the sync changed.
        /// </summary>
        private void UcCargoSection_LoadingPortChanged(object sender, EventArgs e)
        {
            SheetVM.SyncLoadingPortFromCargo(AskMatchUnsyncPort);
            PortGrid.RefreshData();
        }

        /// <summary>
        /// Same flow as the loading-port handler, applied to discharging ports.
        /// </summary>
        private void UcCargoSection_DischargingPortChanged(object sender, EventArgs e)
        {
            SheetVM.SyncDischargingPortFromCargo(AskMatchUnsyncPort);
            PortGrid.RefreshData();
        }

        /// <summary>
        /// Called by the view model when a cargo port change meets a port item it can match. A true
        /// result lets the match go ahead. The user is asked only when EnableSyncAskMessage is
        /// true; otherwise the match is accepted without a prompt.
        /// </summary>
        private bool AskMatchUnsyncPort(VoyagePortItem matchPortItem)
        {
            // Comparing with true means that any value other than true accepts the match without a
            // prompt.
            if (SheetVM.EnableSyncAskMessage == true)
            {
                // The port's display name is passed as the message argument, and the user's answer
                // becomes the result.
                return this.ShowAskMessage(EstimationCtl.MessageId.UnsyncPort, new object[] { matchPortItem.PortName_DisplayText });
            }
            return true;
        }

        private void UcCargoSection_LoadableQuantityClick(object sender, EventArgs e)
        {
            LoadableQuantityClick?.Invoke(this, e);
        }
        private void UcCargoSection_FreightSimulatorClick(object sender, EventArgs e)
        {
            FreightSimulatorClick?.Invoke(this, e);
        }

        /// <summary>
        /// NewValue must be a boxed TimeUnitType, because the unboxing cast throws for null or any
        /// other type. This handler is the only user of WorkbookVM.
        /// </summary>
        private void UcPortSection_TimeTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            WorkbookVM.UpdateShowPortWaitingAnchorage((TimeUnitType)e.NewValue);
        }
        /// <summary>
        /// This is the reverse of the cargo port handlers: a change to port links alters what the
        /// cargo rows show, so the cargo grid re-reads its data.
        /// </summary>
        private void UcPortSection_PortLinkedChanged(object sender, EventArgs e)
        {
            ucCargoSection.gcGridControl.RefreshData();
        }
        private void UcPortSection_LdRateClick(object sender, EventArgs e)
        {
            PortLdRateClick?.Invoke(this, e);
        }
        /// <summary>
        /// The port section's cargo button is exposed as SyncPortCargoClick.
        /// </summary>
        private void UcPortSection_LdCargoButtonClick(object sender, EventArgs e)
        {
            SyncPortCargoClick?.Invoke(this, e);
        }
        private void UcPortSection_PortChargeButtonClick(object sender, EventArgs e)
        {
            PortChargeClick?.Invoke(this, e);
        }
        private void UcPortSection_ToOperationClick(object sender, EventArgs e)
        {
            ToOperationClick?.Invoke(this, e);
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
        private void UcResultSection_CBaseButtonClick(object sender, EventArgs e)
        {
            CBaseClick?.Invoke(this, e);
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
        private void UcResultSection_LinerTermButtonClick(object sender, EventArgs e)
        {
            LinerTermClick?.Invoke(this, e);
        }
        private void UcResultSection_FreightTaxButtonClick(object sender, EventArgs e)
        {
            FreightTaxClick?.Invoke(this, e);
        }
        private void UcResultSection_BunkerSimulatorClick(object sender, EventArgs e)
        {
            BunkerSimulatorClick?.Invoke(this, e);
        }
        /// <summary>
        /// The result section's port charge button raises TotalPortChargeClick, which is separate
        /// from the port section's PortChargeClick.
        /// </summary>
        private void UcResultSection_PortChargeButtonClick(object sender, EventArgs e)
        {
            TotalPortChargeClick?.Invoke(this, e);
        }

        /// <summary>
        /// This is handled here rather than re-raised: the view model recalculates the bunker
        /// expense for the single bunker type whose unit price changed.
        /// </summary>
        private void UcResultSection_BunkerExpenseUnitPriceChanged(object sender, Jaldevo.Tramper.Types.Bunker.UnitPriceChangedEventArgs e)
        {
            SheetVM.UpdateBunkerExpenseUnitPrice(e.BunkerType);
        }
        private void UcResultSection_OthersButtonClick(object sender, EventArgs e)
        {
            OthersClick?.Invoke(this, e);
        }
        private void UcResultSection_AnalyzerClick(object sender, EventArgs e)
        {
            AnalyzerClick?.Invoke(this, e);
        }
        private void UcResultSection_BunkerInfoClick(object sender, EventArgs e)
        {
            BunkerInfoClick?.Invoke(this, e);
        }
        /// <summary>
        /// No event is raised here; the view model updates recent bunker prices directly.
        /// </summary>
        private void UcResultSection_BunkerRecentClick(object sender, EventArgs e)
        {
            SheetVM.UpdateRecentBunkerPrice();
        }

        private void UcResultSection_HireButtonClick(object sender, EventArgs e)
        {
            HireClick?.Invoke(this, e);
        }

        /// <summary>
        /// No event is raised here either: a hire change in the result section makes the view model
        /// update hire through UpdateHireFromSoa.
        /// </summary>
        private void UcResultSection_HireChanged(object sender, EventArgs e)
        {
            SheetVM.UpdateHireFromSoa();
        }

        private void UcResultSection_EmissionButtonClick(object sender, EventArgs e)
        {
            EmissionClick?.Invoke(this, e);
        }
        #endregion

        #region Workbook declaration
        /// <summary>
        /// Each method in this region passes a show or hide flag to one section's highlight, so the
        /// workbook can highlight that section (true shows, false hides).
        /// </summary>
        public void ShowVesselSectionBunkerTypeHighlight(bool isShow)
        {
            ucVesselSection.ShowBunkerTypeHighlight(isShow);
        }

        public void ShowCargoSectionPortHighlight(bool isShow)
        {
            ucCargoSection.ShowPortHighlight(isShow);
        }

        public void ShowPortSectionPortHighlight(bool isShow)
        {
            ucPortSection.ShowPortHighlight(isShow);
        }

        public void ShowResultSectionConumptionHighlight(bool isShow)
        {
            ucResultSection.ShowConsumptionHighlight(isShow);
        }
        #endregion
    }
}
