/*
 * Hosts four section controls (vessel, cargo, port and result) as one sheet. Most handlers for
 * section events re-raise them as this control's own events, with this control as sender and the
 * original EventArgs, so a host subscribes only here. The remaining handlers act directly: port
 * changes go to the workbook view model taken from the window's DataContext and are followed by
 * grid refreshes, and time-type changes are written to the sheet's own view model.
 * Section_FocusChanged routes keyboard focus between the sections, while CloseEditor, Refresh and
 * InitFocus apply to all four sections.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Operation
{
public partial class CargoReletControl : UserControl
{
    /// <summary>
    /// Read from the hosting Window's DataContext, not from this control's. Window.GetWindow
    /// returns null while the control is not in a window, so this only works once the control is
    /// loaded. The cast throws if the window's DataContext is not a WorkbookVM.
    /// </summary>
    private WorkbookVM WorkbookVM
    {
        get => (WorkbookVM) Window.GetWindow((DependencyObject) this).DataContext;
    }

    /// <summary>
    /// This control's own DataContext. The cast throws if it is not a CargoReletVM.
    /// </summary>
    private CargoReletVM SheetVM
    {
        get => (CargoReletVM) ((FrameworkElement) this).DataContext;
    }

    /// <summary>
    /// Each event below is raised with this control as sender and the section's EventArgs passed
    /// through unchanged. Nothing happens if no handler is attached.
    /// </summary>
    public event EventHandler VesselListClick;

    public event EventHandler EditVesselClick;

    public event EventHandler AddVesselClick;

    public event EventHandler VesselDetailClick;

    public event EventHandler CargoHeadCpLinerTermClick;

    public event EventHandler CargoSubCpLinerTermClick;

    public event EventHandler DivideCargoDischargingPortClick;

    public event EventHandler ToDistanceClick;

    public event EventHandler PortArrivalClick;

    public event EventHandler PortDepartureClick;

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

    public event EventHandler ComparisonClick;

    public Jaldevo.Tramper.Controls.Vessel.VesselSectionControl VesselSection
    {
        get => this.ucVesselSection;
    }

    /// <summary>
    /// Exposes the cargo section's inner grid so callers can work on it without reaching into the
    /// section.
    /// </summary>
    public GridControl CargoGrid => this.ucCargoSection.gcGridControl;

    public GridControl PortGrid => this.ucPortSection.gcGridControl;

    /// <summary>
    /// Converts the port view's focused row handle into a visible index. The two numbers can differ
    /// once the grid is sorted or grouped, so callers get the on-screen position.
    /// </summary>
    public int FocusedPortVisibleIndex
    {
        get
        {
            return this.PortGrid.GetRowVisibleIndexByHandle(this.PortGrid.View.FocusedRowHandle);
        }
    }

    /// <summary>
    /// Exposed only as a Visual, so callers get the result section's visual tree but not its own
    /// members.
    /// </summary>
    public Visual ResultSection => (Visual) this.ucResultSection;

    public CargoReletControl()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Asks every section to close its active editor, in order: vessel, cargo, port, result.
    /// </summary>
    public void CloseEditor()
    {
        this.ucVesselSection.CloseEditor();
        this.ucCargoSection.CloseEditor();
        this.ucPortSection.CloseEditor();
        this.ucResultSection.CloseEditor();
    }

    public void Refresh()
    {
        this.ucVesselSection.Refresh();
        this.ucCargoSection.Refresh();
        this.ucPortSection.Refresh();
        this.ucResultSection.Refresh();
    }

    /// <summary>
    /// The cargo section is the only one passed true.
    /// </summary>
    public void InitFocus()
    {
        this.ucVesselSection.InitFocus(false);
        this.ucCargoSection.InitFocus(true);
        this.ucPortSection.InitFocus(false);
        this.ucResultSection.InitFocus(false);
    }

    /// <summary>
    /// Key routing between sections. From vessel, Tab, Enter or Down goes to cargo. From cargo,
    /// Tab, Enter or Down goes to port, while Shift+Tab or Up goes back to vessel. From port,
    /// Shift+Tab or Up goes to cargo, and Enter or Down moves to the next port row. From result,
    /// any key goes to port. Keys not listed are ignored.
    /// </summary>
    private void Section_FocusChanged(object sender, KeyEventArgs e)
    {
        if (sender == (object) this.ucVesselSection)
        {
            // Modifiers are not checked here, so Shift+Tab from the vessel section also moves
            // forward to cargo.
            if (e.Key == Key.Tab || e.Key == Key.Enter || e.Key == Key.Down)
              this.ucCargoSection.SetFocus(e);
        }
        else if (sender == (object) this.ucCargoSection)
        {
            if (e.Key == Key.Tab)
            {
                // This is an exact equality test, so only Shift on its own counts. Ctrl+Shift+Tab
                // is treated like plain Tab and moves forward to port.
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    this.ucVesselSection.SetFocus(e);
                    // Returning here stops the fall-through below from also giving focus to the
                    // port section.
                    return;
                }
                this.ucPortSection.SetFocus(e);
            }
            else if (e.Key == Key.Enter || e.Key == Key.Down)
              this.ucPortSection.SetFocus(e);
            else if (e.Key == Key.Up)
              this.ucVesselSection.SetFocus(e);
        }
        else if (sender == (object) this.ucPortSection)
        {
            // Plain Tab from the port section is not routed anywhere. Enter and Down stay inside
            // the port grid by moving to the next row rather than leaving the section.
            if (e.Key == Key.Tab)
            {
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                  this.ucCargoSection.SetFocus(e);
            }
            else if (e.Key == Key.Enter || e.Key == Key.Down)
              this.ucPortSection.tvTableView.MoveNextRow();
            else if (e.Key == Key.Up)
              this.ucCargoSection.SetFocus(e);
        }
        else if (sender == (object) this.ucResultSection)
          this.ucPortSection.SetFocus(e);
    }

    /// <summary>
    /// The delegate is copied to a local before the null check. A handler removed between the check
    /// and the call then cannot make the call run on null. Every pass-through handler below uses
    /// this same pattern.
    /// </summary>
    private void UcVesselSection_ListVesselClick(object sender, EventArgs e)
    {
        EventHandler vesselListClick = this.VesselListClick;
        if (vesselListClick == null)
          return;
        vesselListClick(this, e);
    }

    private void UcVesselSection_VesselDetailButtonClick(object sender, EventArgs e)
    {
        EventHandler vesselDetailClick = this.VesselDetailClick;
        if (vesselDetailClick == null)
          return;
        vesselDetailClick(this, e);
    }

    /// <summary>
    /// The workbook view model is updated first, and the port grid is refreshed after. The refresh
    /// therefore reads the port rows that result from the new loading port.
    /// </summary>
    private void UcCargoSection_LoadingPortChanged(object sender, EventArgs e)
    {
        this.WorkbookVM.OnLoadingPortChanged();
        this.ucPortSection.gcGridControl.RefreshData();
    }

    /// <summary>
    /// Same order as for the loading port: workbook update first, then port grid refresh.
    /// </summary>
    private void UcCargoSection_DischargingPortChanged(object sender, EventArgs e)
    {
        this.WorkbookVM.OnDischargingPortChanged();
        this.ucPortSection.gcGridControl.RefreshData();
    }

    private void UcCargoSection_HeadCpLinerTermClick(object sender, EventArgs e)
    {
        EventHandler linerTermClick = this.CargoHeadCpLinerTermClick;
        if (linerTermClick == null)
          return;
        linerTermClick(this, e);
    }

    private void UcCargoSection_SubCpLinerTermClick(object sender, EventArgs e)
    {
        EventHandler linerTermClick = this.CargoSubCpLinerTermClick;
        if (linerTermClick == null)
          return;
        linerTermClick(this, e);
    }

    /// <summary>
    /// Raised for the cargo section's divide-discharging-port button. This handler does no refresh
    /// of its own, so any resulting grid refresh is left to the host.
    /// </summary>
    private void UcCargoSection_DivideDischargingPortClick(object sender, EventArgs e)
    {
        EventHandler dischargingPortClick = this.DivideCargoDischargingPortClick;
        if (dischargingPortClick == null)
          return;
        dischargingPortClick(this, e);
    }

    private void UcPortSection_ToDistanceClick(object sender, EventArgs e)
    {
        EventHandler toDistanceClick = this.ToDistanceClick;
        if (toDistanceClick == null)
          return;
        toDistanceClick(this, e);
    }

    /// <summary>
    /// NewValue is unboxed straight into TimeUnitType. A null or differently typed value throws
    /// instead of being ignored.
    /// </summary>
    private void UcPortSection_TimeTypeChanged(object sender, EditValueChangedEventArgs e)
    {
        this.SheetVM.TimeType = (TimeUnitType) e.NewValue;
    }

    /// <summary>
    /// Unlike most pass-throughs, both grids are refreshed whether or not a handler is attached.
    /// The refresh comes after the host's handler, so changes it makes appear in the cargo and port
    /// grids.
    /// </summary>
    private void UcPortSection_ArrivalClick(object sender, EventArgs e)
    {
        EventHandler arrivalClick = this.PortArrivalClick;
        if (arrivalClick != null)
          arrivalClick(this, e);
        this.ucCargoSection.gcGridControl.RefreshData();
        this.ucPortSection.gcGridControl.RefreshData();
    }

    /// <summary>
    /// Same pattern as arrival: the host handler runs if present, then the cargo and port grids are
    /// refreshed.
    /// </summary>
    private void UcPortSection_DepartureClick(object sender, EventArgs e)
    {
        EventHandler departureClick = this.PortDepartureClick;
        if (departureClick != null)
          departureClick(this, e);
        this.ucCargoSection.gcGridControl.RefreshData();
        this.ucPortSection.gcGridControl.RefreshData();
    }

    /// <summary>
    /// The head and sub charter-party rate buttons raise separate events, so the host can tell
    /// which one was pressed.
    /// </summary>
    private void UcPortSection_HeadCpLdRateClick(object sender, EventArgs e)
    {
        EventHandler cpLdRateClick = this.HeadCpLdRateClick;
        if (cpLdRateClick == null)
          return;
        cpLdRateClick(this, e);
    }

    private void UcPortSection_SubCpLdRateClick(object sender, EventArgs e)
    {
        EventHandler cpLdRateClick = this.SubCpLdRateClick;
        if (cpLdRateClick == null)
          return;
        cpLdRateClick(this, e);
    }

    private void UcPortSection_PortRoutingPointClick(object sender, EventArgs e)
    {
        EventHandler routingPointClick = this.PortRoutingPointClick;
        if (routingPointClick == null)
          return;
        routingPointClick(this, e);
    }

    private void UcPortSection_PortConsumptionOptionClick(object sender, EventArgs e)
    {
        EventHandler consumptionOptionClick = this.PortConsumptionOptionClick;
        if (consumptionOptionClick == null)
          return;
        consumptionOptionClick(this, e);
    }

    /// <summary>
    /// The sea, idle and work margin buttons each have their own event rather than one shared event
    /// with an argument.
    /// </summary>
    private void UcPortSection_SeaMarginClick(object sender, EventArgs e)
    {
        EventHandler seaMarginClick = this.SeaMarginClick;
        if (seaMarginClick == null)
          return;
        seaMarginClick(this, e);
    }

    private void UcPortSection_IdleMarginClick(object sender, EventArgs e)
    {
        EventHandler idleMarginClick = this.IdleMarginClick;
        if (idleMarginClick == null)
          return;
        idleMarginClick(this, e);
    }

    private void UcPortSection_WorkMarginClick(object sender, EventArgs e)
    {
        EventHandler workMarginClick = this.WorkMarginClick;
        if (workMarginClick == null)
          return;
        workMarginClick(this, e);
    }

    /// <summary>
    /// No event is raised here. A link change in the port section only needs the cargo grid
    /// refreshed.
    /// </summary>
    private void UcPortSection_PortLinkedChanged(object sender, EventArgs e)
    {
        this.ucCargoSection.gcGridControl.RefreshData();
    }

    /// <summary>
    /// The pass-throughs from here to ComparisonClick all originate in the result section.
    /// </summary>
    private void UcResultSection_OthersButtonClick(object sender, EventArgs e)
    {
        EventHandler othersButtonClick = this.OthersButtonClick;
        if (othersButtonClick == null)
          return;
        othersButtonClick(this, e);
    }

    private void UcResultSection_RemarkButtonClick(object sender, EventArgs e)
    {
        EventHandler remarkButtonClick = this.RemarkButtonClick;
        if (remarkButtonClick == null)
          return;
        remarkButtonClick(this, e);
    }

    private void UcResultSection_HeadCpAddCommClick(object sender, EventArgs e)
    {
        EventHandler addCommClick = this.HeadCpAddCommClick;
        if (addCommClick == null)
          return;
        addCommClick(this, e);
    }

    private void UcResultSection_SubCpAddCommClick(object sender, EventArgs e)
    {
        EventHandler addCommClick = this.SubCpAddCommClick;
        if (addCommClick == null)
          return;
        addCommClick(this, e);
    }

    private void UcResultSection_HeadCpBrokerageClick(object sender, EventArgs e)
    {
        EventHandler brokerageClick = this.HeadCpBrokerageClick;
        if (brokerageClick == null)
          return;
        brokerageClick(this, e);
    }

    private void UcResultSection_HeadCpDemDesClick(object sender, EventArgs e)
    {
        EventHandler demDesClick = this.HeadCpDemDesClick;
        if (demDesClick == null)
          return;
        demDesClick(this, e);
    }

    private void UcResultSection_SubCpDemDesClick(object sender, EventArgs e)
    {
        EventHandler demDesClick = this.SubCpDemDesClick;
        if (demDesClick == null)
          return;
        demDesClick(this, e);
    }

    /// <summary>
    /// The result section's liner-term buttons raise HeadCpLinerTermClick and SubCpLinerTermClick.
    /// These are separate from the cargo section's CargoHeadCpLinerTermClick and
    /// CargoSubCpLinerTermClick, so the host can tell which section was clicked.
    /// </summary>
    private void UcResultSection_HeadCpLinerTermClick(object sender, EventArgs e)
    {
        EventHandler linerTermClick = this.HeadCpLinerTermClick;
        if (linerTermClick == null)
          return;
        linerTermClick(this, e);
    }

    private void UcResultSection_SubCpLinerTermClick(object sender, EventArgs e)
    {
        EventHandler linerTermClick = this.SubCpLinerTermClick;
        if (linerTermClick == null)
          return;
        linerTermClick(this, e);
    }

    private void UcResultSection_ComparisonClick(object sender, EventArgs e)
    {
        EventHandler comparisonClick = this.ComparisonClick;
        if (comparisonClick == null)
          return;
        comparisonClick(this, e);
    }

    /// <summary>
    /// The vessel section's edit and add buttons are forwarded, like its list and detail buttons
    /// above, without any refresh of the vessel section here.
    /// </summary>
    private void UcVesselSection_EditVesselClick(object sender, EventArgs e)
    {
        EventHandler editVesselClick = this.EditVesselClick;
        if (editVesselClick == null)
          return;
        editVesselClick(this, e);
    }

    private void UcVesselSection_AddVesselClick(object sender, EventArgs e)
    {
        EventHandler addVesselClick = this.AddVesselClick;
        if (addVesselClick == null)
          return;
        addVesselClick(this, e);
    }
}
}
