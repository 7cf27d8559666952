/*
 * Shows a promotion page in a web view next to a free-trial button. Refresh loads the embedded
 * HTML template, hides the trial panel and fills the {{STYLE}} placeholder for subscribers, waits
 * for the web view once, then renders the HTML from a string. InitializeViewModel must be called
 * before Refresh or a button click, because both use the view model.
 */
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.ViewModel;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

#nullable disable

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// TramperSinglePromotionControl.xaml 的交互逻辑
    /// </summary>
    public partial class TramperSinglePromotionControl : UserControl
    {
        private bool isWebViewLoaded;

        private InformationVM viewModel;

        public event EventHandler ConfirmToResign;

        public TramperSinglePromotionControl()
        {
            InitializeComponent();
        }

        public void InitializeViewModel(InformationVM vm)
        {
            viewModel = vm;
        }

        public async Task Refresh()
        {
            string html = ResourceHelper.Load(Defines.Assembly, "Jaldevo.Tramper.Resources.Html.Promotion.html");

            if (viewModel.IsSubscribe())
            {
                spGetFreeTrial.Visibility = Visibility.Hidden;
                html = html.Replace("{{STYLE}}", "button1 title1");
            }

            // The flag makes only the first Refresh wait for the web view to be ready.
            if (!this.isWebViewLoaded)
            {
                await this.wbOperationPromotion.WaitNavigatingAsync(null);
                this.isWebViewLoaded = true;
            }

            // Clearing Source lets the completed handler see null afterwards and store the
            // temporary HTML file URI as Source, which the starting handler compares against.
            this.wbOperationPromotion.Source = null;
            this.wbOperationPromotion.NavigateToString(html);
        }

        private void BtnGetFreeTrial_Click(object sender, RoutedEventArgs e)
        {
            Result<int> result = viewModel.EnableExperienceVersion();
            // A non-empty message is treated as failure: it is shown and no dialog follows.
            if (!string.IsNullOrEmpty(result.Message))
            {
                this.ShowMessage(result.Message);
                return;
            }

            TramperDialog dialog = this.Dialog(TramperDialogResource.EnableExperienceVersionReport, TramperDialogResource.ExperienceVersionEnableSuccessDesc, new object[]
            {
                result.Data
            });
            if (dialog.IsYesResult())
            {
                // Raising the event through the dispatcher runs its handlers after this click
                // handler has returned.
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    EventHandler confirmEvent = ConfirmToResign;
                    if (confirmEvent != null)
                        confirmEvent(this, EventArgs.Empty);
                }));
            }

        }

        private async void WbOperationPromotion_NavigationStarting(object sender, NavigationStartingEventArgs e)
        {
            // While Source is null, no navigation is intercepted.
            if (this.wbOperationPromotion.Source is Uri uri)
            {
                // Links with the same host and path as the current page stay in the view, even if
                // their query or fragment differs; any other link is cancelled and opened through
                // the shell.
                if (e.Uri.AbsolutePath != uri.AbsolutePath || e.Uri.Host != uri.Host)
                {
                    e.IsCancel = true;
                    await ShellAction.Execute(e.Uri);
                    return;
                }
            }
        }

        private void WbOperationPromotion_NavigationCompleted(object sender, EventArgs e)
        {
            if (this.wbOperationPromotion.Source == null)
            {
                wbOperationPromotion.Source = WebViewExtension.GetTempHtmlFileUri(wbOperationPromotion);
            }
        }
    }
}
