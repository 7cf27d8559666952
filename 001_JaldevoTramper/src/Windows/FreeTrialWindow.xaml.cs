/*
 * Collects trial sign-up details in a dialog whose view model is read from DataContext, focusing
 * the user name field on load. Send awaits the view model's ticket submission and closes with a
 * true result only on success; Cancel closes with false.
 */
using DevExpress.Xpf.Core;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel;
using System;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Free trial window.
    /// </summary>
    public partial class FreeTrialWindow : BaseWindow
    {
        private FreeTrialVM ViewModel => (FreeTrialVM)DataContext;

        /// <summary>
        /// Wrapped lets Tab move from the last field back to the first instead of leaving the field
        /// cycle.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        /// <summary>
        /// Initalize new free trial window.
        /// </summary>
        /// <param name="windowPosition">Window position to full screen mode.</param>
        public FreeTrialWindow(WindowPosition windowPosition)
        {
            InitializeComponent();

            windowPosition.SetWindow(this);
        }

        private void WFreeTrial_Loaded(object sender, RoutedEventArgs e)
        {
            // Leaves focus alone if a control inside the window already has it.
            if (IsKeyboardFocusWithin)
            { return; }

            teUserName.Focus();
        }

        private void WFreeTrial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            { Close(); }
            else if (e.Key == Key.Tab && e.OriginalSource is GeneralTextEdit ge)
            { ge.MoveFocus(nextDirection); e.Handled = true; }
        }

        private async void BtnSend_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // If this throws, the error is shown and the window stays open, so the user can
                // retry.
                await ViewModel.SendInfoTicket();

                MessageBox.Show(this, "Info has been send to the server.");

                // Setting DialogResult also closes the dialog.
                DialogResult = true;
            }
            catch (Exception ex)
            { Jaldevo.App.MessageBox.ShowError(ex); }
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e) => this.DialogResult = false;
    }
}
