/*
 * Handles emissions, forced closing, window-state restore, deferred refresh and close-result
 * resolution for the workbook window. Opening emissions builds a handler that keeps the voyage and
 * its dialog together, so the dialog's Applied event can reach both. Closing first checks the
 * title, then asks for confirmation, then falls back to the view model's save-validation prompt.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Interaction logic for WorkbookWindow.xaml
    /// </summary>
    public partial class WorkbookWindow : BaseWindow, IWorkbookWindow, IPortalListItemWindow
    {
        private Boolean OpenEmission(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // The handler carries the voyage and dialog so ApplyEmissions, run through the Applied
            // event, can use them.
            VoyageEmissionsHandler handler = new VoyageEmissionsHandler();
            handler.voyageVM = voyageVM;
            handler.dialog = Jaldevo.Tramper.Dialogs.EmissionsDialog.CreateInstance(EmissionVM.CreateInstance(handler.voyageVM.GetVesselVoyageType()), windowPosition);
            handler.dialog.Applied += new Action(handler.ApplyEmissions);

            // ShowDialog blocks until the dialog closes; a null or false result both make this
            // method return false.
            Boolean? result = handler.dialog.ShowDialog();
            return result == true;
        }

        void IPortalListItemWindow.ForceClose()
        {
            Close();
        }

        internal static WindowState ReadWindowState(Microsoft.Win32.RegistryKey registry, string registryValue)
        {
            // A missing registry value falls back to Normal.
            var value = (int)registry.GetValue(registryValue, (int)WindowState.Normal);
            var state = (WindowState)value;
            // A minimized window is restored as Normal, so it never reopens minimized; a stored
            // Maximized comes back unchanged.
            if (state != WindowState.Minimized)
                return state;
            return WindowState.Normal;
        }

        private void ApplyViewOptions()
        {
            SetMouseCursor(this, false, updatable: true);
        }

        private void ScheduleRefresh()
        {
            // Queues Refresh on the dispatcher instead of running it inside the current call.
            DispatcherHelper.BeginInvoke(new Action(() =>
            {
                Refresh();
            }));
        }

        private void OpenHelpTopic()
        {
            HelpHelper.Show(this, "");
        }

        private String ResolveCloseResult()
        {
            String title = Title;
            if (title != "")
                return title;

            try
            {
                Boolean? result = ConfirmClose(false);
                if (result == true)
                    return title;
                return GetValidationMessage();
            }
            catch (Exception e)
            {
                ErrorLogHelper.Write(e, "", "");
                ExceptionHelper.Show(this, e);
                // The error is logged and shown before returning; allowCloseCancel decides whether
                // validation still runs.
                return allowCloseCancel ? "" : GetValidationMessage();
            }
        }

        private String GetValidationMessage()
        {
            // The closing prompt appears only when changes can be saved and the view model is
            // dirty.
            if (viewModel.canSaveChanges == false)
                return "";
            if (viewModel.isDirty == false)
                return "";

            if (allowCloseCancel == false)
                return ShowClosingMessage("", "") ?? "";

            return ShowClosingMessage("", "") ?? "";
        }

        private void OnWeatherMenuPopup(object s, EventArgs eventArgs)
        {
            bbiWeather.IsEnabled = true;
        }

        private sealed partial class VoyageEmissionsHandler
        {
            public Jaldevo.Tramper.Dialogs.EmissionsDialog dialog;
            public VoyageVM voyageVM;
        }
    }
}
