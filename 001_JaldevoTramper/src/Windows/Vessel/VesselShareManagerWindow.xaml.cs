/*
 * Code-behind for a vessel share window: it creates its view model from the given window position
 * and passes button, checkbox, tab and key events to it. Both share buttons get an access code
 * from the view model and format it into a share URL, then show that URL in the result text box.
 * The email button also sends the URL as an HTML link. Shares are queried only when the second tab
 * is selected.
 */
#region

using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Vessel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

#endregion

namespace Jaldevo.Tramper.Windows.Vessel
{
    public partial class VesselShareManagerWindow : BaseWindow
    {
        /// <summary>
        /// Casts DataContext on every access, which works only because the constructor assigns a
        /// VesselShareManagerVM.
        /// </summary>
        private VesselShareManagerVM ViewModel => (VesselShareManagerVM)DataContext;

        public VesselShareManagerWindow(WindowPosition windowPosition)
        {
            // Assigned before InitializeComponent, so the view model exists before any handler
            // wired in XAML can reach ViewModel.
            DataContext = new VesselShareManagerVM(windowPosition);

            InitializeComponent();
        }
        #region Event Handlers

        private void BtnGetLink_Click(object sender, RoutedEventArgs e)
        {
            var accessCode = ViewModel.GetLink();
            var shareUrl = string.Format(Strings._TramperShareLink, accessCode);
            SetShareTextBox(shareUrl);
        }

        private void BtnSendEmailToShare_Click(object sender, RoutedEventArgs e)
        {
            // Requests a new code from the view model; a code shown earlier by the Get Link button
            // is not reused.
            var accessCode = ViewModel.GetLink();
            var shareUrl = string.Format(Strings._TramperShareLink, accessCode);
            // The same URL serves as both the href and the visible link text.
            EmailHelper.SendEmail(Strings._VesselShareEmailSubject, $"<a href='{shareUrl}'>{shareUrl}</a>");
            SetShareTextBox(shareUrl);
        }

        private void SetShareTextBox(string shareMessage)
        {
            tbResut.Text = string.Format(Strings._LinkCopiedToClipboard, shareMessage);
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void BtnUnshareAll_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.UnshareAll();
        }

        private void BtnUnshare_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.Unshare();
        }

        private void CheckEdit_Unchecked(object sender, RoutedEventArgs e)
        {
            ViewModel.SelectCheckChanged();
        }

        /// <summary>
        /// Checking and unchecking both go to the same view model method.
        /// </summary>
        private void CheckEdit_Checked(object sender, RoutedEventArgs e)
        {
            ViewModel.SelectCheckChanged();
        }

        private void TcTab_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            // Index 1 is the second tab; shares are queried again on each selection, not when the
            // window opens.
            if (tcTab.SelectedIndex == 1)
            {
                ViewModel.QueryShares();
            }
        }

        private void WVesselShareManager_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window, the same as the Close buttons.
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        #endregion
    }
}
