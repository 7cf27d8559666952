/*
 * Edits one Emission in a modal window. The emission becomes the DataContext before
 * InitializeComponent, so bindings see it from the start. The embedded ecEmission control is set
 * up in the constructor and again when the window loads. Checks for duplicate account names and
 * renames raised by that control go to DuplicatedAccountHandler, applied to the same Emission.
 */
using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs;

public partial class EmissionsDialog
{
    /// <summary>
    /// Casts the DataContext back, so it returns the emission given to the constructor as long as
    /// DataContext is not replaced.
    /// </summary>
    public Emission Emission => (Emission)DataContext;

    public EmissionsDialog(Emission emission, WindowPosition windowPosition)
    {
        DataContext = emission;

        InitializeComponent();

        ecEmission.InModalLoaded(Emission);

        SetWindowPosition(windowPosition);
    }

    private void WEmission_Loaded(object sender, RoutedEventArgs e)
    {
        ecEmission.OnLoaded();
    }

    private void WEmission_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
            Close();
    }

    private void BtnOk_Click(object sender, RoutedEventArgs e)
    {
        Accept();
    }

    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
        Cancel();
    }

    private void EcEmission_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
    {
        DuplicatedAccountHandler.ApplyDuplicatedAccountsId(Emission, e.EditableValue, e.AccountName, e.DuplicatedAccounts, null);
    }

    private bool EcEmission_IsExistDuplicatedAccountNames(string accountName)
    {
        return DuplicatedAccountHandler.IsExistDuplicatedAccountNames<Emission>(Emission, accountName);
    }
}
