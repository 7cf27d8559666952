/*
 * Edits or views a single cargo. Load picks read-only mode when the caller passes no preference
 * and another editable CargoWindow already shows the same saved cargo. In that case it also shows
 * a notice. The constructor sets the title by mode: read-only, existing cargo or new cargo. OK
 * saves through the view model and then closes with the OK result. Name edits are checked against
 * a cached cargo list to flag duplicate names.
 */
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using Jaldevo.App;
using Jaldevo.App.Extensions;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.ViewModel.Cargo;

namespace Jaldevo.Tramper.Windows.Cargo;

/// <summary>
/// CargoWindow.xaml の相互作用ロジック
/// </summary>
public partial class CargoWindow : BaseWindow
{
    private readonly CargoVM viewModel;
    public CargoData Cargo => viewModel.Cargo;
    public bool IsReadOnly => viewModel.IsReadOnly;

    public static CargoWindow Load(WindowPosition windowPosition, CargoInfo cargoInfo, int? folderId, bool? isReadOnly = default, bool allowEditCargoName = true)
    {
        // A cargo with a null or 0 id is never counted as open. Only editable windows count, so
        // read-only views do not block editing.
        bool IsCargoAlreadyOpen()
        {
            if (cargoInfo.Id is not int cargoId || cargoId == 0) return false;
            foreach (var window in Application.Current.Windows)
            {
                if (window is CargoWindow cargoWindow && cargoWindow.Cargo.Id == cargoInfo.Id && !cargoWindow.IsReadOnly) return true;
            }
            return false;
        }
        var isAlreadyOpen = IsCargoAlreadyOpen();
        var vm = new CargoVM(cargoInfo, folderId, isReadOnly ?? isAlreadyOpen);
        vm.Load();
        // The notice appears only when read-only was inferred here. It does not appear when the
        // caller passed isReadOnly explicitly.
        var readOnlyMessage = isReadOnly is null && isAlreadyOpen ? Constants.NoEditRightSoa : null;

        return new CargoWindow(vm, windowPosition, readOnlyMessage, allowEditCargoName);
    }

    private CargoWindow(CargoVM vm, WindowPosition windowPosition, string readOnlyMessage, bool allowEditCargoName)
    {
        InitializeComponent();
        viewModel = vm;
        DataContext = vm;
        if (vm.IsReadOnly)
        {
            Title = "げ荷役（" + vm.Cargo.Name + "）";
        }
        else if (vm.Cargo.Id is not null)
        {
            Title = "荷役編集（" + vm.Cargo.Name + "）";
        }
        else
        {
            Title = "新規荷役";
        }
        tbReadOnlyMessage.SetText(readOnlyMessage);
        // Name locking applies only to editable windows.
        if (!vm.IsReadOnly && !allowEditCargoName)
        {
            teName.DisableEdit();
        }
        SetWindowPosition(windowPosition, this);
    }

    private void WCargo_Shown(object sender, System.EventArgs e)
    {
        teName.Focus();
    }

    private void WCargo_KeyDown(object sender, KeyEventArgs e)
    {
        // Escape does not close the window while its owner is a PortalWindow.
        if (e.Key == Key.Escape && Owner is not PortalWindow) KeyCloseWindow();
    }

    private void BtnOk_Click(object sender, RoutedEventArgs e)
    {
        // Save runs first. If it throws, no dialog result is set.
        viewModel.Save();
        SetDialogResult(OkDialogResult);
    }

    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
        SetDialogResult(CancelDialogResult);
    }

    private void TeName_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        var name = e.NewValue as string;
        if (name is not null)
        {
            // When editing cargo 5, a cached entry with the same name and id 5 keeps the warning
            // hidden, while one with id 7 shows it. A new cargo compares against 0. A null name
            // leaves the visibility unchanged.
            var existCargo = LocalDatabase.GetCargoSimpleListOptionWithCache(false).FirstOrDefault(item => item.Name == name);
            var visible = existCargo is not null && existCargo.Id != viewModel.Cargo.Id.GetValueOrDefault();
            tbExistName.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
