/*
 * Edits one weather entry in a keyboard-driven form. Enter and a closed date popup both advance
 * focus, wrapping around the form. OK recalculates the view model, checks that a date and weather
 * text are present, and passes the weather to OkClick. Cancel and Escape call CancelClick and
 * clear the create-continue checkbox.
 */
using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Tramper.Types.PortSof;
using Jaldevo.Tramper.ViewModel.PortSof;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.PortSof;

public partial class PortSofWeatherControl : UserControl
{
    /// <summary>
    /// The host assigns these callbacks, and OkClick receives only weather that has passed
    /// validation.
    /// </summary>
    public Action<PortSofWeather> OkClick;
    public Action CancelClick;

    /// <summary>
    /// A null (indeterminate) checkbox counts as unchecked.
    /// </summary>
    public bool CheckCreateOthers => ceCreateContinue.IsChecked == true;

    public PortSofWeatherControl()
    {
        InitializeComponent();
    }

    public void InitFocus()
    {
        deDate.Focus();
    }

    PortSofWeatherVM GetViewModel()
    {
        return DataContext as PortSofWeatherVM;
    }

    private void PWeather_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key != Key.Enter)
            return;

        // Only DevExpress editors advance, and other sources ignore Enter.
        if (e.OriginalSource is DevExpress.Xpf.Editors.BaseEdit control)
            control.MoveToNextControl(nextDirection);
    }

    /// <summary>
    /// Wrapped makes focus move from the last control back to the first.
    /// </summary>
    static readonly System.Windows.Input.TraversalRequest nextDirection = new(System.Windows.Input.FocusNavigationDirection.Next) { Wrapped = true };

    private void DeDate_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
    {
        var control = sender as DevExpress.Xpf.Editors.PopupBaseEdit;
        if (control != null)
            control.MoveToNextControl(nextDirection);
    }

    private void BtnOk_Click(object sender, RoutedEventArgs e)
    {
        var vm = GetViewModel();
        if (vm == null)
            return;
        // Calculate runs before validation, so the checks see the derived values.
        vm.Calculate();

        if (!PerformValidate(vm.Weather))
            return;

        if (OkClick == null)
            return;

        OkClick(vm.Weather);
    }

    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
        Cancel();
    }

    private void UserControl_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key != Key.Escape)
            return;

        // An Escape that arrives while the date popup is open is left for the popup to close.
        if (deDate.IsPopupOpen)
            return;

        Cancel();

        e.Handled = true;
    }

    private void Cancel()
    {
        CancelClick?.Invoke();

        // Cancelling resets the create-continue option, so the next time the form opens it starts
        // unchecked.
        ceCreateContinue.IsChecked = false;
    }

    bool PerformValidate(PortSofWeather weather)
    {
        {   //date
            // A missing date shows a message and puts focus on the date editor, and the weather
            // check is not reached.
            if (!weather.Date.HasValue)
            {
                ResourceMessageBox.ShowMessage(this, nameof(PortSofStayRes.PSI00014));
                deDate.Focus();
                return false;
            }
        }

        {
            // Weather text that is null or empty fails the same way, with focus moved to the
            // status editor.
            if (string.IsNullOrEmpty(weather.Weather))
            {
                ResourceMessageBox.ShowMessage(this, nameof(PortSofWindCondRes.PSI00005));
                teStatus.Focus();
                return false;
            }
        }

        return true;
    }
}
