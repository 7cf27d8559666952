/*
 * Hosts the time-charter estimation sheet, made of five sections: vessel, head charter party, sub
 * charter party, port grid and result. Most section events are re-raised as this control's own
 * events with this control as sender, so an outer window can subscribe in one place. Port changes,
 * bunker price edits and the time unit choice go to the sheet view model (SheetVM) or the workbook
 * view model (DataContext). Section_FocusChanged moves keyboard focus between sections in a fixed
 * order. CloseEditor, BeginUpdate, EndUpdate, Refresh and InitFocus apply the same call to every
 * section.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Controls.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Types;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Interaction logic for TimeCharterControl.xaml
    /// </summary>
    public partial class TimeCharterControl : UserControl
    {
        #region [ Properties ]

        /// <summary>
        /// Backing store for SheetVM, with a default of null. The focus logic, the port-change
        /// handlers and the bunker handlers all dereference SheetVM, so it must be set before the
        /// user can reach those sections.
        /// </summary>
        public static readonly DependencyProperty SheetVMProperty = DependencyProperty.Register(
            "SheetVM", typeof(TimeCharterVM), typeof(TimeCharterControl), new PropertyMetadata(null));

        /// <summary>
        /// Casts DataContext on each access, so it throws if the DataContext is anything other than
        /// a WorkbookVM and returns null when none is set.
        /// </summary>
        private WorkbookVM WorkbookVM => (WorkbookVM)this.DataContext;
        /// <summary>
        /// Target for Down from the vessel section and Up from the port section. The constructor
        /// sets it to the head charter party view, and no code here assigns it again.
        /// </summary>
        private TimeCharterCpControl lastFocusedCpView;

        public TimeCharterVM SheetVM
        {
            get
            {
                return (TimeCharterVM)GetValue(SheetVMProperty);
            }
            set
            {
                SetValue(SheetVMProperty, value);
            }
        }

        public VesselSectionControl VesselSection
        {
            get
            {
                return this.ucVesselSection;
            }
        }

        public TimeCharterResultControl ResultSection
        {
            get
            {
                return this.ucResultSection;
            }
        }

        /// <summary>
        /// Exposes a grid inside the result section as a plain Visual, so callers can reach it
        /// without depending on the result control's internal layout. The next three properties do
        /// the same for other parts of that section.
        /// </summary>
        public Visual HirePart
        {
            get
            {
                return (Visual)this.ucResultSection.gHireSection;
            }
        }

        public Visual OperationPart
        {
            get
            {
                return (Visual)this.ucResultSection.gOperationSection;
            }
        }

        public Visual OthersPart
        {
            get
            {
                return (Visual)this.ucResultSection.gOthers;
            }
        }

        public Visual TopResultPart
        {
            get
            {
                return (Visual)this.ucResultSection.vgcTimeCharterResult1;
            }
        }

        public DevExpress.Xpf.Grid.GridControl PortGrid
        {
            get
            {
                return this.ucPortSection.gcGridControl;
            }
        }

        /// <summary>
        /// Converts the grid view's focused row handle into a position among the visible rows, so
        /// the result follows the grid's current sorting and grouping rather than the source data
        /// order.
        /// </summary>
        public int FocusedPortVisibleIndex
        {
            get
            {
                return this.PortGrid.GetRowVisibleIndexByHandle(this.PortGrid.View.FocusedRowHandle);
            }
        }

        public UIElement BunkerInfoButton
        {
            get
            {
                return this.ucResultSection.btnBunkerInfomation;
            }
        }

        #endregion

        #region [ Events ]

        public event EventHandler VesselListClick;
        public event EventHandler EditVesselClick;
        public event EventHandler AddVesselClick;
        public event EventHandler VesselDetailClick;
        public event EventHandler SubCpBrokerageButtonClick;
        public event EventHandler HeadCpBallastBonusButtonClick;
        public event EventHandler SubCpBallastBonusButtonClick;
        public event EventHandler<double?> HeadCpIlohcChanged;
        public event EventHandler<double?> SubCpIlohcChanged;
        public event EventHandler HeadCpCEVButtonClick;
        public event EventHandler SubCpCEVButtonClick;
        public event EventHandler HeadCpBunkerButtonClick;
        public event EventHandler SubCpBunkerButtonClick;
        public event EventHandler OthersIncomeButtonClick;
        public event EventHandler OthersExpenseButtonClick;
        public event EventHandler BunkerCalculatorClick;
        public event EventHandler BunkerInfoButtonClick;
        public event EventHandler BunkerSimulatorClick;
        public event EventHandler AnalyzerButtonClick;
        public event EventHandler RemarkButtonClick;
        public event EventHandler ToDistanceClick;
        public event EventHandler ToOperationClick;
        public event EventHandler PortRoutingPointClick;
        public event EventHandler PortConsumptionOptionClick;
        public event EventHandler SpeedConsumptionOptionClick;
        public event EventHandler SeaMarginClick;
        public event EventHandler IdleMarginClick;
        public event EventHandler CharterBaseButtonClick;
        public event EventHandler EditOutSummaryClick;

        #endregion

        #region [ Method ]

        /// <summary>
        /// The head charter party view becomes the starting Down/Up target only after
        /// InitializeComponent has created the named child controls.
        /// </summary>
        public TimeCharterControl()
        {
            InitializeComponent();
            this.lastFocusedCpView = this.ucHeadCp;
        }

        /// <summary>
        /// Closes any open in-place editor in each of the five sections, which lets pending edits
        /// be committed before the caller reads the data.
        /// </summary>
        public void CloseEditor()
        {
            this.ucVesselSection.CloseEditor();
            this.ucHeadCp.CloseEditor();
            this.ucSubCp.CloseEditor();
            this.ucPortSection.CloseEditor();
            this.ucResultSection.CloseEditor();
        }

        /// <summary>
        /// Starts batched updating on all five sections. EndUpdate calls the matching method on the
        /// same sections in the same order.
        /// </summary>
        public void BeginUpdate()
        {
            this.ucVesselSection.BeginUpdate();
            this.ucHeadCp.BeginUpdate();
            this.ucSubCp.BeginUpdate();
            this.ucPortSection.BeginUpdate();
            this.ucResultSection.BeginUpdate();
        }

        public void EndUpdate()
        {
            this.ucVesselSection.EndUpdate();
            this.ucHeadCp.EndUpdate();
            this.ucSubCp.EndUpdate();
            this.ucPortSection.EndUpdate();
            this.ucResultSection.EndUpdate();
        }

        public void Refresh()
        {
            this.ucVesselSection.Refresh();
            this.ucHeadCp.Refresh();
            this.ucSubCp.Refresh();
            this.ucPortSection.Refresh();
            this.ucResultSection.Refresh();
        }

        /// <summary>
        /// Lets each of the five sections take focus again. Each gets true, so the order of the
        /// calls does not change the result.
        /// </summary>
        public void InitFocus()
        {
            this.ucSubCp.SetCanFocusItems(true);
            this.ucHeadCp.SetCanFocusItems(true);
            this.ucPortSection.SetCanFocusItems(true);
            this.ucResultSection.SetCanFocusItems(true);
            this.ucVesselSection.SetCanFocusItems(true);
        }

        /// <summary>
        /// Keyboard navigation between sections. The sender identifies which section is being left,
        /// and e.Key plus Shift picks the next one. The target receives e through SetFocus. Keys
        /// that are not handled for a given sender do nothing. For example, Tab from the head view
        /// goes to the sub view, and Shift+Tab goes back to the vessel section.
        /// </summary>
        private void Section_FocusChanged(object sender, KeyEventArgs e)
        {
            // After the port section, focus enters the result section only when the bunker section
            // lists at least one bunker type. With zero types, focus goes back to the port grid,
            // so Tab or Down does not leave the port section.
            void FocusAfterPortSection()
            {
                if (this.SheetVM.BunkerSection.BunkerTypes.Count() > 0)
                {
                    this.ucResultSection.SetFocus(e);
                    return;
                }
                this.PortGrid.Focus();
            }

            // Requires Shift to be the only modifier held; Ctrl+Shift+Tab counts as no Shift.
            bool isShift = e.KeyboardDevice.Modifiers == ModifierKeys.Shift;

            // From the vessel section, Tab and Enter always go to the head view, while Down goes
            // to the stored charter party target. Shift+Tab is treated like Tab here because
            // isShift is not checked.
            if (sender == this.ucVesselSection)
            {
                if (e.Key == Key.Tab || e.Key == Key.Enter)
                {
                    this.ucHeadCp.SetFocus(e);
                    return;
                }
                if (e.Key == Key.Down)
                    this.lastFocusedCpView.SetFocus(e);
                return;
            }

            // From the head view, Right and forward Tab/Enter move to the sub view, Down moves to
            // the port grid, and Up or Shift+Tab returns to the vessel section.
            if (sender == this.ucHeadCp)
            {
                if (e.Key == Key.Tab)
                {
                    if (isShift)
                    {
                        this.ucVesselSection.SetFocus(e);
                        return;
                    }
                    this.ucSubCp.SetFocus(e);
                    return;
                }
                if (e.Key == Key.Enter)
                {
                    this.ucSubCp.SetFocus(e);
                    return;
                }
                if (e.Key == Key.Down)
                {
                    this.ucPortSection.SetFocus(e);
                    return;
                }
                if (e.Key == Key.Up)
                {
                    this.ucVesselSection.SetFocus(e);
                    return;
                }
                if (e.Key == Key.Right)
                    this.ucSubCp.SetFocus(e);
                return;
            }

            // The sub view mirrors the head view. Left or Shift+Tab returns to the head view, and
            // Up skips the head view and goes straight to the vessel section.
            if (sender == this.ucSubCp)
            {
                if (e.Key == Key.Tab)
                {
                    if (isShift)
                    {
                        this.ucHeadCp.SetFocus(e);
                        return;
                    }
                    this.ucPortSection.SetFocus(e);
                    return;
                }
                if (e.Key == Key.Enter || e.Key == Key.Down)
                {
                    this.ucPortSection.SetFocus(e);
                    return;
                }
                if (e.Key == Key.Up)
                {
                    this.ucVesselSection.SetFocus(e);
                    return;
                }
                if (e.Key == Key.Left)
                    this.ucHeadCp.SetFocus(e);
                return;
            }

            // Up from the port section goes to the stored charter party target, while Shift+Tab
            // always goes to the sub view.
            if (sender == this.ucPortSection)
            {
                if (e.Key == Key.Tab)
                {
                    if (isShift)
                    {
                        this.ucSubCp.SetFocus(e);
                        return;
                    }
                    FocusAfterPortSection();
                    return;
                }
                if (e.Key == Key.Enter || e.Key == Key.Down)
                {
                    FocusAfterPortSection();
                    return;
                }
                if (e.Key == Key.Up)
                    this.lastFocusedCpView.SetFocus(e);
                return;
            }

            // The result section is the last stop. Forward Tab returns without moving focus, and
            // only Shift+Tab or Up lead back to the port section.
            if (sender == this.ucResultSection)
            {
                if (e.Key == Key.Tab)
                {
                    if (isShift)
                        this.ucPortSection.SetFocus(e);
                    return;
                }
                if (e.Key == Key.Up)
                    this.ucPortSection.SetFocus(e);
            }
        }

        #endregion

        #region [ VesselSection Event ]

        /// <summary>
        /// Re-raises the vessel section's click with this control as sender. The null check skips
        /// the call when nobody has subscribed, and the other forwarding handlers below follow the
        /// same pattern.
        /// </summary>
        private void UcVesselSection_ListVesselClick(object sender, EventArgs e)
        {
            if (this.VesselListClick == null)
                return;
            this.VesselListClick(this, e);
        }

        private void UcVesselSection_EditVesselClick(object sender, EventArgs e)
        {
            if (this.EditVesselClick == null)
                return;
            this.EditVesselClick(this, e);
        }

        private void UcVesselSection_AddVesselClick(object sender, EventArgs e)
        {
            if (this.AddVesselClick == null)
                return;
            this.AddVesselClick(this, e);
        }

        private void UcVesselSection_VesselDetailButtonClick(object sender, EventArgs e)
        {
            if (this.VesselDetailClick == null)
                return;
            this.VesselDetailClick(this, e);
        }

        #endregion

        #region [ CpSection Event ]

        /// <summary>
        /// The sender decides which charter party (head or sub) the view model updates. The port
        /// grid is refreshed either way, so the new port shows up in the route list. An unknown
        /// sender changes nothing in the view model but still refreshes the grid.
        /// </summary>
        private void UcCpSection_DeliveryPortChanged(object sender, EventArgs e)
        {
            if (sender == this.ucHeadCp)
                this.SheetVM.ChangeDeliveryPort(CharterPartyType.Head);
            else if (sender == this.ucSubCp)
                this.SheetVM.ChangeDeliveryPort(CharterPartyType.Sub);
            this.ucPortSection.Refresh();
        }

        /// <summary>
        /// Same flow as the delivery port handler, but for the redelivery port.
        /// </summary>
        private void UcCpSection_RedeliveryPortChanged(object sender, EventArgs e)
        {
            if (sender == this.ucHeadCp)
                this.SheetVM.ChangeRedeliveryPort(CharterPartyType.Head);
            else if (sender == this.ucSubCp)
                this.SheetVM.ChangeRedeliveryPort(CharterPartyType.Sub);
            this.ucPortSection.Refresh();
        }

        #endregion

        #region [ ResultSection Event ]

        /// <summary>
        /// When the bunker expense is empty, the recent prices are applied without asking.
        /// Otherwise the user confirms with a message from the string table, and a refusal restores
        /// the earlier prices instead of leaving the edit half applied.
        /// </summary>
        private void UcResultSection_BunkerRecentClick(object sender, EventArgs e)
        {
            bool isExpenseEmpty = this.SheetVM.BunkerSection.Expense.IsEmpty;
            if (isExpenseEmpty || ConfirmationDialog.Confirm(this, StringTable2.StringResolver(326034)))
                this.SheetVM.ApplyRecentBunkerPrices();
            else
                this.SheetVM.RestoreBunkerPrices();
        }

        /// <summary>
        /// Uses the same confirm-or-restore flow as the recent-price button, but only the unit
        /// price of the bunker type carried in the event is changed.
        /// </summary>
        private void UcResultSection_BunkerExpenseUnitPriceChanged(object sender, Jaldevo.Tramper.Types.Bunker.BunkerApEventArgs e)
        {
            bool isExpenseEmpty = this.SheetVM.BunkerSection.Expense.IsEmpty;
            if (isExpenseEmpty || ConfirmationDialog.Confirm(this, StringTable2.StringResolver(326049)))
                this.SheetVM.ChangeBunkerUnitPrice(e.BunkerType);
            else
                this.SheetVM.RestoreBunkerPrices();
        }

        private void UcResultSection_SubCpBrokerageButtonClick(object sender, EventArgs e)
        {
            if (this.SubCpBrokerageButtonClick == null)
                return;
            this.SubCpBrokerageButtonClick(this, e);
        }

        private void UcResultSection_HeadCpBallastBonusButtonClick(object sender, EventArgs e)
        {
            if (this.HeadCpBallastBonusButtonClick == null)
                return;
            this.HeadCpBallastBonusButtonClick(this, e);
        }

        private void UcResultSection_SubCpBallastBonusButtonClick(object sender, EventArgs e)
        {
            if (this.SubCpBallastBonusButtonClick == null)
                return;
            this.SubCpBallastBonusButtonClick(this, e);
        }

        /// <summary>
        /// Passes the nullable value through unchanged, so null (a cleared field) reaches
        /// subscribers as null. The handler is read into a local first so the check and the call
        /// use the same delegate.
        /// </summary>
        private void UcResultSection_HeadCpIlohcChanged(
          object sender,
          double? e)
        {
            EventHandler<double?> headCpIlohcChanged = this.HeadCpIlohcChanged;
            if (headCpIlohcChanged == null)
                return;
            headCpIlohcChanged(this, e);
        }

        /// <summary>
        /// Same as the head version, for the sub charter party value.
        /// </summary>
        private void UcResultSection_SubCpIlohcChanged(
          object sender,
          double? e)
        {
            EventHandler<double?> subCpIlohcChanged = this.SubCpIlohcChanged;
            if (subCpIlohcChanged == null)
                return;
            subCpIlohcChanged(this, e);
        }

        private void UcResultSection_HeadCpCEVButtonClick(object sender, EventArgs e)
        {
            if (this.HeadCpCEVButtonClick == null)
                return;
            this.HeadCpCEVButtonClick(this, e);
        }

        private void UcResultSection_SubCpCEVButtonClick(object sender, EventArgs e)
        {
            if (this.SubCpCEVButtonClick == null)
                return;
            this.SubCpCEVButtonClick(this, e);
        }

        private void UcResultSection_HeadCpBunkerButtonClick(object sender, EventArgs e)
        {
            if (this.HeadCpBunkerButtonClick == null)
                return;
            this.HeadCpBunkerButtonClick(this, e);
        }

        private void UcResultSection_SubCpBunkerButtonClick(object sender, EventArgs e)
        {
            if (this.SubCpBunkerButtonClick == null)
                return;
            this.SubCpBunkerButtonClick(this, e);
        }

        private void UcResultSection_OthersIncomeButtonClick(object sender, EventArgs e)
        {
            if (this.OthersIncomeButtonClick == null)
                return;
            this.OthersIncomeButtonClick(this, e);
        }

        private void UcResultSection_OthersExpenseButtonClick(object sender, EventArgs e)
        {
            if (this.OthersExpenseButtonClick == null)
                return;
            this.OthersExpenseButtonClick(this, e);
        }

        private void UcResultSection_BunkerCalculatorClick(object sender, EventArgs e)
        {
            if (this.BunkerCalculatorClick == null)
                return;
            this.BunkerCalculatorClick(this, e);
        }

        private void UcResultSection_BunkerInfoButtonClick(object sender, EventArgs e)
        {
            if (this.BunkerInfoButtonClick == null)
                return;
            this.BunkerInfoButtonClick(this, e);
        }

        private void UcResultSection_BunkerSimulatorClick(object sender, EventArgs e)
        {
            if (this.BunkerSimulatorClick == null)
                return;
            this.BunkerSimulatorClick(this, e);
        }

        private void UcResultSection_AnalyzerButtonClick(object sender, EventArgs e)
        {
            if (this.AnalyzerButtonClick == null)
                return;
            this.AnalyzerButtonClick(this, e);
        }

        private void UcResultSection_RemarkButtonClick(object sender, EventArgs e)
        {
            if (this.RemarkButtonClick == null)
                return;
            this.RemarkButtonClick(this, e);
        }

        private void UcResultSection_CharterBaseButtonClick(object sender, EventArgs e)
        {
            if (this.CharterBaseButtonClick == null)
                return;
            this.CharterBaseButtonClick(this, e);
        }

        #endregion

        #region [ PortSection Event ]

        private void UcPortSection_ToDistanceClick(object sender, EventArgs e)
        {
            if (this.ToDistanceClick == null)
                return;
            this.ToDistanceClick(this, e);
        }

        /// <summary>
        /// Writes the chosen time unit into the workbook view model instead of the sheet, so the
        /// setting is held at workbook level. The cast requires the editor's new value to be a
        /// TimeUnitType.
        /// </summary>
        private void UcPortSection_TimeTypeChanged(
          object sender,
          EditValueChangedEventArgs e)
        {
            this.WorkbookVM.TimeUnitType = (TimeUnitType)e.NewValue;
        }

        private void UcPortSection_PortRoutingPointClick(object sender, EventArgs e)
        {
            if (this.PortRoutingPointClick == null)
                return;
            this.PortRoutingPointClick(this, e);
        }

        private void UcPortSection_PortConsumptionOptionClick(object sender, EventArgs e)
        {
            if (this.PortConsumptionOptionClick == null)
                return;
            this.PortConsumptionOptionClick(this, e);
        }

        private void UcPortSection_SpeedConsumptionOptionClick(object sender, EventArgs e)
        {
            if (this.SpeedConsumptionOptionClick == null)
                return;
            this.SpeedConsumptionOptionClick(this, e);
        }

        private void UcPortSection_SeaMarginClick(object sender, EventArgs e)
        {
            if (this.SeaMarginClick == null)
                return;
            this.SeaMarginClick(this, e);
        }

        private void UcPortSection_IdleMarginClick(object sender, EventArgs e)
        {
            if (this.IdleMarginClick == null)
                return;
            this.IdleMarginClick(this, e);
        }

        private void UcPortSection_ToOperationClick(object sender, EventArgs e)
        {
            if (this.ToOperationClick == null)
                return;
            this.ToOperationClick(this, e);
        }

        #endregion

        #region [ Highlight Event ]

        /// <summary>
        /// The highlight methods turn a visual marker on each section on or off. Callers pass true
        /// to show it and false to clear it.
        /// </summary>
        public void ShowVesselSectionBunkerTypeHighlight(bool isShow)
        {
            this.ucVesselSection.ShowBunkerTypeHighlight(isShow);
        }

        /// <summary>
        /// One flag controls the port highlight on both the head and sub charter party views
        /// together.
        /// </summary>
        public void ShowCharterPartySectionPortHiglight(bool isShow)
        {
            this.ucHeadCp.ShowPortHighlight(isShow);
            this.ucSubCp.ShowPortHighlight(isShow);
        }

        public void ShowPortSectionPortHighlight(bool isShow)
        {
            this.ucPortSection.ShowPortHighlight(isShow);
        }

        public void ShowResultSectionBunkerHighlight(bool isShow)
        {
            this.ucResultSection.ShowBunkerHighlight(isShow);
        }

        /// <summary>
        /// Re-raises the port section's out-summary edit request, using the same null-checked
        /// forwarding as the other port section handlers.
        /// </summary>
        private void UcPortSection_EditOutSummaryClick(object sender, EventArgs e)
        {
            if (this.EditOutSummaryClick == null)
                return;
            this.EditOutSummaryClick(this, e);
        }

        #endregion
    }
}
