/*
 * Hosts a web page whose URL is fetched asynchronously, and cancels that fetch when the window
 * closes. Frame navigations that fail redirect validation are blocked and requested through Rpc.
 * New-window requests are also forwarded through Rpc. A Cancel web message closes the window.
 */
using Jaldevo.Tramper.CLI;
using Jaldevo.Tramper.ViewModel;
using System;
using System.Net;
using System.Threading.Tasks;
using System.Windows;
using Jaldevo.App.Web;
using Jaldevo.IO;


using Jaldevo.Logging;
using Jaldevo.Web.Messaging;
using Jaldevo.Windows;
using Jaldevo;

namespace Jaldevo.Tramper.Windows.Estimation;

public partial class MamdFilterWindow: PageWindow
{
    public IEstimationSheetVM SourceSheet { get; }

    public event Action<Exception> PageUrlRequestFailed;

    protected override string PageUrl => pageUrl;

    protected override async Task PageUrlAsync()
    {
        try
        {
            // If the window closes before this finishes, the token is cancelled, the exception is
            // swallowed and pageUrl is left unchanged.
            pageUrl = await requestPageUrl(pageUrlRequestCancellation.Token);            
        }
        catch(OperationCanceledException)
        {
           
        }
        catch (Exception ex)
        {
            // Subscribers are notified before the window closes and the exception is rethrown.
            PageUrlRequestFailed?.Invoke(ex);
            this.Close();
            throw;
        }
    }

    protected override void OnClosed(EventArgs e)
    {
        pageUrlRequestCancellation.Cancel();
        base.OnClosed(e);
    }

    private void BrowserControl_WebMessageReceived(object sender, string message)
    {
        if (message == MessageType.Cancel)
        {
            this.Close();
        }
    }

    private async void BrowserControl_FrameNavigationStarting(object sender, Jaldevo.App.Controls.NavigationStartingEventArgs e)
    {
        string url = e.Url.ThrowIfNull();
        // Navigations failing the redirect check are cancelled and requested through Rpc.
        if (!CLI.Validator.UrlRedirectValidate(url, CLI.Constant.EstimationMAMDRedirectURL))
        {
            e.Cancel = true;
            string result =
                await Rpc.RequestUriAsync<string>(url);
        }
    }

    private async void BrowserControl_NewWindowRequested(object sender, Jaldevo.App.Controls.NewWindowRequestedEventArgs e)
    {
        // Handled stops the browser from opening its own window.
        e.Handled = true;
        string result = await Rpc.RequestUriAsync<string>(e.Url.ThrowIfNull());
    }

    public override Task<ApiResult> SocketRequestResponleAsync(System.Net.HttpListenerRequest request)
    {
        // Every request is answered with success without being read.
        return Task.FromResult(ApiResult.Success);
    }

}
