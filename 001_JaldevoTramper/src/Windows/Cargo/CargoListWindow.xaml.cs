/*
 * Hosts a cargo list control either as a picker or as a management view. In select mode the window
 * shows an OK button. It returns the chosen id through SelectedCargoId together with the OK dialog
 * result. In manage mode the OK button is collapsed, and cancel only closes the window. A row
 * double-click or a key event raised by the list also triggers selection, but only in select mode.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.App.Extensions;
using Jaldevo.Tramper.ViewModel.Cargo;

namespace Jaldevo.Tramper.Windows.Cargo;

/// <summary>
/// CargoListWindow.xaml の相互作用ロジック
/// </summary>
public partial class CargoListWindow : BaseWindow
{
    /// <summary>
    /// Holds 0 until SelectCargo obtains an id. It is set just before the OK dialog result.
    /// </summary>
    public int SelectedCargoId { get; private set; }
    private readonly bool isSelectMode;

    /// <summary>
    /// The view model is loaded before the window is built, so the list control gets populated
    /// data. This path always allows the folder tab.
    /// </summary>
    public static CargoListWindow Load(WindowPosition windowPosition, bool isSelectMode = true)
    {
        var vm = new CargoListVM();
        vm.Load();
        return new CargoListWindow(vm, windowPosition, isSelectMode, true);
    }

    public CargoListWindow(CargoListVM vm, WindowPosition windowPosition, bool isSelectMode, bool allowFolderTab)
    {
        InitializeComponent();
        // The view model is handed to the control before its folder combo box is set up.
        // isSelectMode is assigned before InitializeView, which reads it.
        ucCargoList.SetVM(vm);
        ucCargoList.InitializeFolderComboBox(allowFolderTab);
        this.isSelectMode = isSelectMode;
        InitializeView();
        SetWindowPosition(windowPosition, this);
    }

    private void InitializeView()
    {
        if (isSelectMode)
        {
            Title = ApplicationNames.SoaListTitle;
            btnOk.Content = ApplicationNames.Select;
            btnOk.Visibility = Visibility.Visible;
            btnCancel.Content = ApplicationNames.Return;
        }
        else
        {
            Title = ApplicationNames.SoaManageTitle;
            btnOk.Visibility = Visibility.Collapsed;
            btnCancel.Content = Constants.Close;
        }
    }

    private void WCargoList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape) KeyCloseWindow();
    }

    private void BtnOk_Click(object sender, RoutedEventArgs e)
    {
        SelectCargo();
    }

    private void SelectCargo()
    {
        var cargoId = ucCargoList.GetSelectedCargoId();
        // A null id shows a warning and returns without a dialog result, so the window stays open.
        if (cargoId is not int id)
        {
            WarningBox(ApplicationMessages.SoaNotSelected);
            return;
        }
        SelectedCargoId = id;
        SetDialogResult(OkDialogResult);
    }

    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
        SetDialogResult(CancelDialogResult);
    }

    private void UcCargoList_OpenCargoClick(object sender, WrappedEventArgs e)
    {
        // Only row double-clicks and key events trigger selection. Outside select mode the event
        // is left unhandled.
        if (e.OriginalEventArgs is RowDoubleClickEventArgs || e.OriginalEventArgs is KeyEventArgs)
        {
            if (isSelectMode)
            {
                SelectCargo();
                e.Handled = true;
            }
        }
    }
}
