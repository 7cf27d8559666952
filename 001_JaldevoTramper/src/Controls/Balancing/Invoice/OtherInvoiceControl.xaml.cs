using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using Jaldevo.App;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.Windows;
using Jaldevo.Tramper.Windows.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice;

/// <summary>
/// OtherInvoiceControl.xaml에 대한 상호 작용 논리
/// </summary>
public partial class OtherInvoiceControl : UserControl
{
    public event EventHandler<VesselEventArgs>? OpenVesselDialog;
    public event EventHandler? VesselListClick;
    public event Action? RefreshOperationButtonClick;

    private InvoiceVM? ViewModel => DataContext as InvoiceVM;

    public OtherInvoiceControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// 포커스 이동
    /// </summary>
    public void FocusDetail()
    {
        gteItem.Focus();
    }

    /// <summary>
    /// Stackpanel Keydown 이벤트
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void StackPanel_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
    {
        if (e.Key == System.Windows.Input.Key.Enter)
        {
            if (e.OriginalSource is BaseEdit baseEdit)
            {
                // Only DevExpress editors advance on Enter; for other sources the key is left to
                // its default handling.
                baseEdit.MoveFocus(nextDirection);
            }
        }
    }

    /// <summary>
    /// 선박 항목 EditValueChanged
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void VeVessel_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (veVessel.IsInitialized)
        {
            // Pushes the edit value to the bound source immediately instead of waiting for the
            // binding's normal update trigger; skipped until the editor is initialized so values
            // set while loading are not written back.
            veVessel.GetBindingExpression(BaseEdit.EditValueProperty)?.UpdateSource();
        }
    }

    /// <summary>
    /// 선박 항목 Vessel Changed 변경
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void VeVessel_VesselChanged(object sender, EditValueChangedEventArgs e)
    {
        // A string value means the user typed free text rather than picking a list entry; it is
        // stored as text only, and the return keeps it from also being treated as a vessel pick.
        if (e.NewValue is string newValue)
        {
            ViewModel!.UpdateVesselText(newValue);
            return;
        }

        if (e.NewValue is VesselItem vesselItem)
        {
            ViewModel!.UpdateVessel(vesselItem.vesselCode);
        }
    }

    /// <summary>
    /// 선박 항목 Vessel Add Button Click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void VeVessel_AddButtonClick(object sender, EventArgs e)
    {
        VesselData originalVessel = veVessel.BuildData();
        // The flags passed here (false, true) differ from Edit (true, true) and Detail (true,
        // false); the add dialog starts from the data currently typed in the editor instead of the
        // invoice's stored vessel.
        OpenVesselDialog?.Invoke(sender, new VesselEventArgs(originalVessel, false, true));
    }

    /// <summary>
    /// 선박 항목 Vessel Edit Button Click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void VeVessel_EditButtonClick(object sender, EventArgs e)
    {
        OpenVesselDialog?.Invoke(sender, new VesselEventArgs(ViewModel!.CurrentInvoiceInfo.vessel, true, true));
    }

    /// <summary>
    /// 선박 항목 Vessel Detail Button Click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void VeVessel_DetailButtonClick(object sender, EventArgs e)
    {
        OpenVesselDialog?.Invoke(sender, new VesselEventArgs(ViewModel!.CurrentInvoiceInfo.vessel, true, false));
    }

    /// <summary>
    /// 선박 항목 Vessel Clear Button Click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void VeVessel_ClearButtonClick(object sender, EventArgs e)
    {
        // Clearing passes a null vessel code to the view model instead of an empty string.
        ViewModel!.UpdateVessel(null);
    }

    /// <summary>
    /// 선박 목록 버튼 클릭
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BtnVesselList_Click(object sender, RoutedEventArgs e)
    {
        VesselListClick?.Invoke(sender, e);
    }

    /// <summary>
    /// 작업 Book 항목 Work Book Info Changed
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BeWorkbook_WorkbookInfoChanged(object sender, EditValueChangedEventArgs e)
    {
        if (beWorkbook.IsInitialized)
        {
            // Any value that is not an OperationWorkbookInfo reaches the view model as null, so
            // clearing the editor clears the workbook.
            ViewModel!.UpdateWorkbook(e.NewValue as OperationWorkbookInfo);
        }
    }

    /// <summary>
    /// Work Book ReFresh 버튼 클릭
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BtnRefreshOperation_Click(object sender, RoutedEventArgs e)
    {
        RefreshOperationButtonClick?.Invoke();
    }

    /// <summary>
    /// WorkBook 목록 버튼 클릭
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BtnOperationList_Click(object sender, RoutedEventArgs e)
    {
        Window? window = this.TopLevelWindow();
        // The centre position is taken before the waiting call so the new window opens over its
        // owner.
        WindowPosition windowPosition = window.GetWindowCenterScreenPosition(WindowStartupLocation.CenterOwner);

        // The list window is built inside the waiting indicator so the user sees progress while it
        // loads.
        OperationListWindow? operationListWindow = DialogExtension.ShowWaiting(
            window,
            () =>
            {
                OperationListWindow dialog = EventUtility.CreateWindow<OperationListWindow>(windowPosition);
                dialog.Title = StringLocalizer.Instance["MENU_OPERATION_LIST"];
                return dialog;
            }
        );

        WindowExtension.ShowDialog(operationListWindow, () =>
        {
            // Runs after the dialog closes and passes whatever selection the window holds, which
            // may be null.
            ViewModel!.UpdateWorkbook(operationListWindow!.selectWorkbookInfo);
        });
    }

    #region - 속성 -

    #region - PROPERTY: IsReadOnly -

    public bool IsReadOnly
    {
        get { return (bool)GetValue(IsReadOnlyProperty); }
        set { SetValue(IsReadOnlyProperty, value); }
    }

    public static readonly DependencyProperty IsReadOnlyProperty =
        DependencyProperty.Register(
            "IsReadOnly",
            typeof(bool),
            typeof(OtherInvoiceControl)
        );

    #endregion - PROPERTY: IsReadOnly -

    #endregion - 속성 -

    #region - 키보드 네비게이션 -

    /// <summary>
    /// A single shared request is reused for every Enter press, since it only names the direction.
    /// </summary>
    private static readonly System.Windows.Input.TraversalRequest nextDirection = new(System.Windows.Input.FocusNavigationDirection.Next);

    #endregion - 키보드 네비게이션 -
}
