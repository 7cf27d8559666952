/*
 * Shows a dialog that offers a link for requesting an automatic captain report for an operation
 * monitor, so the user can mail the request, open the link, copy it, or dismiss the dialog. The
 * constructor keeps the monitor to supply its user name and step state. On load, if the monitor's
 * step is Ready, the window sets an automation name and closes at once. Otherwise, once the
 * content is rendered, the link is written into tbLink and the text box gets focus. The mail, open
 * and close buttons and the Escape key all close the dialog.
 */
namespace Jaldevo.Tramper.Dialogs.Monitor
{
    using Jaldevo.App.Windows;
    using Jaldevo.Tramper.Types.Monitor;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for AutoCaptainReportDialog.xaml
    /// </summary>
    public partial class AutoCaptainReportDialog : BaseWindow
    {
        private readonly OperationMonitor monitor;

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoCaptainReportDialog"/> class.
        /// </summary>
        /// <param name="owner">The owner of the dialog.</param>
        /// <param name="monitor">The monitor.</param>
        public AutoCaptainReportDialog(Window owner, OperationMonitor monitor)
        {
            this.InitializeComponent();
            this.monitor = monitor;
            this.Owner = owner;
        }

        private void SetLinkGuide()
        {
            // The format holds only the link, so the text box shows the link unchanged.
            string format = "{0}";
            this.tbLink.Text = string.Format(format, this.CaptainReporterLink);
        }

        private string MakeCaptainReporterLink()
        {
            string url = this.CaptainReporterLink;
            string username = this.monitor.UserName;

            // The link and user name go into the mail body, separated by an encoded line feed
            // (%0A); the subject writes spaces as plus signs.
            return $"mailto:captain.report@vendor.example?Subject=Auto+Captain+Report+Request&body=URL:+{url}%0A{username}";
        }

        private void BtnSendMail_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(this.MakeCaptainReporterLink());

            this.Close();
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void BtnOpenCaptainReporter_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(this.CaptainReporterLink);
            this.Close();
        }


        private void BaseWindow_ContentRendered(object sender, EventArgs e)
        {
            this.SetLinkGuide();

            this.tbLink.Focus();
        }

        private void Run_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Copies whatever the text box holds when clicked, which is the link once
            // ContentRendered has run.
            Clipboard.SetText(this.tbLink.Text);
        }

        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.monitor.StepState == Types.MonitorStep.Ready)
            {
                // The automation name goes on the hosting window, or on this dialog if GetWindow
                // finds none, before the dialog closes.
                Window handler = Window.GetWindow(this) ?? this;
                System.Windows.Automation.AutomationProperties.SetName(handler, "AutoCaptainReportDlgOpened");
                this.Close();
            }
        }

        private void BaseWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        private string CaptainReporterLink { get; } = string.Empty;
    }
}
