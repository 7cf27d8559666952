/*
 * Hosts the vessel, cargo, port and result sections of a cargo relet estimation sheet and ties
 * them together. Button clicks from the sections are raised again as this control's own events,
 * with this control as sender, so a host subscribes in one place. CloseEditor, BeginUpdate,
 * EndUpdate, Refresh and InitFocus each pass the call on to the sections. Section_FocusChanged
 * moves keyboard focus between sections. Port changes in the cargo or port grid go through SheetVM
 * and then refresh the other grid. DataContext must be a WorkbookVM, and the sheet view model
 * arrives separately through the SheetVM dependency property.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Dialogs;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Mvvm;
using Jaldevo.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Controls.Vessel;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class CargoReletControl : UserControl
    {

        #region Data

        /// <summary>
        /// Registered with default metadata, so SheetVM is null until set or bound. The port-change
        /// handlers below dereference it, so it must be assigned before those sections raise
        /// events.
        /// </summary>
        public static readonly DependencyProperty SheetVMProperty =
            DependencyProperty.Register("SheetVM", typeof(CargoReletVM),
            typeof(CargoReletControl), new PropertyMetadata());

        #endregion

        #region Property

        /// <summary>
        /// A cast rather than an "as", so a DataContext of another type throws when this is read.
        /// It is read only when the port section's time type changes.
        /// </summary>
        private WorkbookVM WorkbookVM => (WorkbookVM)DataContext;

        public CargoReletVM SheetVM
        {
            get => (CargoReletVM)GetValue(SheetVMProperty);
            set => SetValue(SheetVMProperty, value);
        }

        /// <summary>
        /// The section controls and their grids are exposed so that host code can work on them
        /// without going through the sections' own members.
        /// </summary>
        public VesselSectionControl VesselSection => ucVesselSection;

        public GridControl CargoGrid => ucCargoSection.gcGridControl;

        public GridControl PortGrid => ucPortSection.gcGridControl;

        /// <summary>
        /// Turns the port grid's focused row handle into a visible index, its position among the
        /// rows as displayed. With sorting or grouping, this can differ from the handle.
        /// </summary>
        public int FocusedPortVisibleIndex =>
            PortGrid.GetRowVisibleIndexByHandle(PortGrid.View.FocusedRowHandle);

        public Visual ResultSection => ucResultSection;

        #endregion

        #region Event

        /// <summary>
        /// Each of these events is raised by one section handler below. That handler passes the
        /// section's EventArgs through and substitutes this control as sender.
        /// </summary>
        public event EventHandler VesselListClick;

        public event EventHandler EditVesselClick;

        public event EventHandler AddVesselClick;

        public event EventHandler VesselDetailClick;

        public event EventHandler CargoHeadCpLinerTermClick;

        public event EventHandler CargoSubCpLinerTermClick;

        public event EventHandler LoadableQuantityClick;

        public event EventHandler ToDistanceClick;

        public event EventHandler ToOperationClick;

        public event EventHandler HeadCpLdRateClick;

        public event EventHandler SubCpLdRateClick;

        public event EventHandler PortRoutingPointClick;

        public event EventHandler PortConsumptionOptionClick;

        public event EventHandler SeaMarginClick;

        public event EventHandler IdleMarginClick;

        public event EventHandler WorkMarginClick;

        public event EventHandler RemarkButtonClick;

        public event EventHandler HeadCpDemDesClick;

        public event EventHandler SubCpDemDesClick;

        public event EventHandler HeadCpAddCommClick;

        public event EventHandler SubCpAddCommClick;

        public event EventHandler HeadCpBrokerageClick;

        public event EventHandler HeadCpLinerTermClick;

        public event EventHandler SubCpLinerTermClick;

        public event EventHandler OthersButtonClick;

        public event EventHandler AnalyzerClick;

        #endregion

        #region Constructor

        public CargoReletControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Method

        /// <summary>
        /// Closes the open editor in every section, including the vessel and result sections, not
        /// just the two grids.
        /// </summary>
        public void CloseEditor()
        {
            ucVesselSection.CloseEditor();
            ucResultSection.CloseEditor();
            ucCargoSection.CloseEditor();
            ucPortSection.CloseEditor();
        }

        /// <summary>
        /// Starts a batch update in all four sections so their changes are applied together.
        /// </summary>
        public void BeginUpdate()
        {
            ucVesselSection.BeginUpdate();
            ucPortSection.BeginUpdate();
            ucResultSection.BeginUpdate();
            ucCargoSection.BeginUpdate();
        }

        /// <summary>
        /// Covers the same four sections as BeginUpdate, but ends the cargo section before the
        /// result section, the reverse of their order there.
        /// </summary>
        public void EndUpdate()
        {
            ucVesselSection.EndUpdate();
            ucPortSection.EndUpdate();
            ucCargoSection.EndUpdate();
            ucResultSection.EndUpdate();
        }

        /// <summary>
        /// Only the vessel section gets a full Refresh. The other three sections only have their
        /// line spacing reset.
        /// </summary>
        public void Refresh()
        {
            ucVesselSection.Refresh();
            ucCargoSection.InitLineSpace();
            ucPortSection.InitLineSpace();
            ucResultSection.InitLineSpace();
        }

        /// <summary>
        /// Each section gets InitFocus(true). Whatever the sections do with focus, the port section
        /// is called last.
        /// </summary>
        public void InitFocus()
        {
            ucCargoSection.InitFocus(true);
            ucVesselSection.InitFocus(true);
            ucResultSection.InitFocus(true);
            ucPortSection.InitFocus(true);
        }

        #endregion

        #region Handler

        /// <summary>
        /// Shared handler for the sections' focus-change events, with sender telling which section
        /// raised it. Vessel: Left, Right or Enter go to cargo. Cargo: Alt+Left and Tab go to
        /// vessel, while plain Left, Right or Enter go to port. Port: Alt+Left and Tab go to cargo,
        /// plain Left does nothing, and Right or Enter move to the next port row instead of leaving
        /// the grid. Result: any key goes to port.
        /// </summary>
        private void Section_FocusChanged(object sender, KeyEventArgs e)
        {
            if (sender == ucVesselSection)
            {
                if (e.Key == Key.Left || e.Key == Key.Right ||
                    e.Key == Key.Enter)
                {
                    ucCargoSection.ActiveFocus(e);
                }
            }
            else if (sender == ucCargoSection)
            {
                if (e.Key == Key.Left)
                {
                    // An exact comparison, so Alt combined with another modifier, such as
                    // Alt+Shift+Left, takes the plain Left branch.
                    if (Keyboard.Modifiers == ModifierKeys.Alt)
                    {
                        ucVesselSection.ActiveFocus(e);
                    }
                    else
                    {
                        ucPortSection.ActiveFocus(e);
                    }
                }
                else if (e.Key == Key.Right || e.Key == Key.Enter)
                {
                    ucPortSection.ActiveFocus(e);
                }
                else if (e.Key == Key.Tab)
                {
                    ucVesselSection.ActiveFocus(e);
                }
            }
            else if (sender == ucPortSection)
            {
                if (e.Key == Key.Left)
                {
                    if (Keyboard.Modifiers == ModifierKeys.Alt)
                    {
                        ucCargoSection.ActiveFocus(e);
                    }
                }
                else if (e.Key == Key.Right || e.Key == Key.Enter)
                {
                    // Right or Enter in the port section stay inside it and step down one row of
                    // its own table view.
                    ucPortSection.tvTableView.MoveNextRow();
                }
                else if (e.Key == Key.Tab)
                {
                    ucCargoSection.ActiveFocus(e);
                }
            }
            else if (sender == ucResultSection)
            {
                // The key is not checked here, so every focus change the result section raises
                // lands in the port section.
                ucPortSection.ActiveFocus(e);
            }
        }

        private void UcVesselSection_ListVesselClick(object sender, EventArgs e)
        {
            VesselListClick?.Invoke(this, e);
        }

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

        private void UcCargoSection_LoadingPortChanged(object sender, EventArgs e)
        {
            // AskMatchUnsyncPort is passed as a callback so SheetVM can ask the user about each
            // port that is not in sync. The port grid is refreshed afterwards so it shows whatever
            // the matching changed.
            SheetVM.MatchLoadingPort(AskMatchUnsyncPort);
            ucPortSection.gcGridControl.RefreshData();
        }

        private void UcCargoSection_DischargingPortChanged(object sender, EventArgs e)
        {
            // Same flow as the loading-port handler, using the discharging-port matching in
            // SheetVM.
            SheetVM.MatchDischargingPort(AskMatchUnsyncPort);
            ucPortSection.gcGridControl.RefreshData();
        }

        /// <summary>
        /// Returns true without prompting unless ClosePortSyncYn is false. Only then is the user
        /// asked, with the text of the given port item's port, and the yes/no answer decides
        /// whether that port is matched.
        /// </summary>
        private bool AskMatchUnsyncPort(CargoReletPortItem matchPortItem)
        {
            if (SheetVM.ClosePortSyncYn == false)
            {
                return this.AskMatchPortYesNo(
                    "String_MatchUnsyncPort", matchPortItem.Port.AsString());
            }

            return true;
        }

        private void UcCargoSection_HeadCpLinerTermClick(object sender, EventArgs e)
        {
            CargoHeadCpLinerTermClick?.Invoke(this, e);
        }

        private void UcCargoSection_SubCpLinerTermClick(object sender, EventArgs e)
        {
            CargoSubCpLinerTermClick?.Invoke(this, e);
        }

        private void UcCargoSection_LoadableQuantityClick(object sender, EventArgs e)
        {
            LoadableQuantityClick?.Invoke(this, e);
        }

        private void UcPortSection_ToDistanceClick(object sender, EventArgs e)
        {
            ToDistanceClick?.Invoke(this, e);
        }

        private void UcPortSection_TimeTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            // NewValue is unboxed straight to TimeUnitType, so a null or differently typed value
            // throws here. The change goes to the workbook view model rather than to SheetVM.
            WorkbookVM.TimeUnitFromType((TimeUnitType)e.NewValue);
        }

        private void UcPortSection_HeadCpLdRateClick(object sender, EventArgs e)
        {
            HeadCpLdRateClick?.Invoke(this, e);
        }

        private void UcPortSection_SubCpLdRateClick(object sender, EventArgs e)
        {
            SubCpLdRateClick?.Invoke(this, e);
        }

        private void UcPortSection_PortRoutingPointClick(object sender, EventArgs e)
        {
            PortRoutingPointClick?.Invoke(this, e);
        }

        private void UcPortSection_PortConsumptionOptionClick(object sender, EventArgs e)
        {
            PortConsumptionOptionClick?.Invoke(this, e);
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

        private void UcPortSection_PortLinkedChanged(object sender, EventArgs e)
        {
            // The reverse of the cargo handlers: a link change made in the port grid refreshes the
            // cargo grid so both stay consistent.
            ucCargoSection.gcGridControl.RefreshData();
        }

        private void UcPortSection_ToOperationClick(object sender, EventArgs e)
        {
            ToOperationClick?.Invoke(this, e);
        }

        private void UcResultSection_OthersButtonClick(object sender, EventArgs e)
        {
            OthersButtonClick?.Invoke(this, e);
        }

        private void UcResultSection_RemarkButtonClick(object sender, EventArgs e)
        {
            RemarkButtonClick?.Invoke(this, e);
        }

        private void UcResultSection_HeadCpAddCommClick(object sender, EventArgs e)
        {
            HeadCpAddCommClick?.Invoke(this, e);
        }

        private void UcResultSection_SubCpAddCommClick(object sender, EventArgs e)
        {
            SubCpAddCommClick?.Invoke(this, e);
        }

        private void UcResultSection_HeadCpBrokerageClick(object sender, EventArgs e)
        {
            HeadCpBrokerageClick?.Invoke(this, e);
        }

        private void UcResultSection_HeadCpDemDesClick(object sender, EventArgs e)
        {
            HeadCpDemDesClick?.Invoke(this, e);
        }

        private void UcResultSection_SubCpDemDesClick(object sender, EventArgs e)
        {
            SubCpDemDesClick?.Invoke(this, e);
        }

        private void UcResultSection_HeadCpLinerTermClick(object sender, EventArgs e)
        {
            HeadCpLinerTermClick?.Invoke(this, e);
        }

        private void UcResultSection_SubCpLinerTermClick(object sender, EventArgs e)
        {
            SubCpLinerTermClick?.Invoke(this, e);
        }

        private void UcResultSection_AnalyzerClick(object sender, EventArgs e)
        {
            AnalyzerClick?.Invoke(this, e);
        }
        #endregion

        /// <summary>
        /// Passes the show/hide flag to the cargo section's port highlight. The port section has
        /// its own toggle below.
        /// </summary>
        public void ShowCargoSectionPortHighlight(bool isShow)
        {
            ucCargoSection.ShowPortHighlight(isShow);
        }

        /// <summary>
        /// Counterpart of the cargo toggle, switching the port highlight in the port section only.
        /// </summary>
        public void ShowPortSectionPortHighlight(bool isShow)
        {
            ucPortSection.ShowPortHighlight(isShow);
        }
    }
}
