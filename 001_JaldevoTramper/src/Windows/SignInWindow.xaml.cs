/*
 * Code-behind for the sign-in window. Window events go to SignInVM, and the view model's state
 * drives focus, mode buttons and sign-in. When the window first renders, a matching URL-scheme
 * argument signs in by token; otherwise auto sign-in may run, and if neither applies the first
 * empty field gets focus. Sign-in takes one of two paths: the single sign-on path through
 * AuthenticationHelper, or StartSignIn. The portal window's Closed handler chooses between a new
 * SignInWindow and shutting down, and the license and purchase notices open web pages based on the
 * dialog button pressed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Navigation;
using System.Windows.Threading;
using DevExpress.Xpf.Editors;
using Jaldevo.App;
using Jaldevo.App.Data;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Util;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Core;
using Jaldevo.Tramper.ViewModel;

using TramperResource = Jaldevo.Tramper.Properties.Resources;

namespace Jaldevo.Tramper.Windows
{
    public partial class SignInWindow : BaseWindow
    {
        /// <summary>
        /// Shared by every instance; Wrapped makes focus move from the last editor back to the
        /// first instead of leaving the window.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest( FocusNavigationDirection.Next ) { Wrapped = true };
        private bool isSigning;

        /// <summary>
        /// The hard cast throws if DataContext holds another type, so every handler below depends
        /// on a SignInVM being set.
        /// </summary>
        private SignInVM ViewModel => ( SignInVM )DataContext;
        private OptionManager OptionManager => Options.Manager;
        public bool DoAutoSignInOnShow { get; set; }

        /// <summary>
        /// Returns the first open SignInWindow, or null when none is open.
        /// </summary>
        public static SignInWindow GetWindow() => OpenWindows.OfType<SignInWindow>().FirstOrDefault();

        public SignInWindow() : this( false )
        {
        }

        public SignInWindow( bool isReSignInMode )
        {
            InitializeComponent();
            // ViewModel reads DataContext, so this call must come after InitializeComponent has
            // loaded the markup.
            ViewModel.Initialize( this, isReSignInMode );
        }

        private void WSignIn_Loaded( object sender, RoutedEventArgs e ) => ViewModel.WindowLoaded();

        /// <summary>
        /// Returning true from WindowClosing cancels the close and keeps the window open.
        /// </summary>
        private void WSignIn_Closing( object sender, CancelEventArgs e ) => e.Cancel = ViewModel.WindowClosing();

        private void WSignIn_ContentRendered( object sender, EventArgs e )
        {
            // When the key is absent, urlScheme stays null, so protocols and protocol are null and
            // the method falls through to auto sign-in or focus.
            AppInfo.Args.TryGetValue( Constants.ProgramArgs.UrlScheme, out object urlScheme );
            string[] protocols = urlScheme as string[];
            string protocol = protocols?.FirstOrDefault( x => Constants.UrlSchemes.TramperScheme.IsMatch( x ) );
            if ( string.IsNullOrEmpty( protocol ) == false )
            {
                ProcessUrlScheme( protocol );

                // Matching entries are removed so the same link isn't processed twice; for
                // example, three entries with one matching leave a two-entry array.
                AppInfo.Args[ Constants.ProgramArgs.UrlScheme ] = protocols
                    .Where( x => Constants.UrlSchemes.TramperScheme.IsMatch( x ) == false )
                    .ToArray();
                return;
            }

            // Auto sign-in runs only when no URL-scheme link was handled, and focus is set only
            // when neither sign-in path ran.
            if ( DoAutoSignInOnShow && ViewModel.CanAutoSignIn )
            {
                ExecuteSignIn();
                return;
            }

            SetFocus();
        }

        public void ProcessUrlScheme( string urlScheme )
        {
            // Activates the window first, then extracts the token from the link and signs in with
            // it.
            Activate();
            string token = Constants.UrlSchemes.TramperScheme.GetToken( urlScheme );
            SignInByToken( token );
        }

        private void SignInByToken( string tokenInfo )
        {
            // The window switches to single sign-on mode before StartSignIn receives the token.
            SetSingleSignOnMode();
            StartSignIn( tokenInfo );
        }

        private void ExecuteSignIn()
        {
            // In single sign-on mode, a domain is required; without one, an error is shown and
            // nothing else happens. Otherwise StartSignIn runs with no token.
            if ( ViewModel.DisplaySingleSignOnBtns )
            {
                string ssoDomain = GetSsoDomain();
                if ( String.IsNullOrEmpty( ssoDomain ) )
                {
                    ShowErrorMessage( TramperResource.Msg_NullSSODomain );
                    return;
                }

                AuthenticationHelper.ExecuteSsoSignIn( Constants.AuthenticationTypes.GetMode( ssoDomain ), "", true );
            }
            else
            {
                StartSignIn( null );
            }
        }

        /// <summary>
        /// Trims whitespace and all trailing slashes, then removes the Https prefix and then the
        /// Http prefix, both case-insensitively. Null or empty input is returned unchanged.
        /// </summary>
        private string GetSsoDomain()
        {
            string ssoDomain = ViewModel.Domain;
            if ( String.IsNullOrEmpty( ssoDomain ) == false )
            {
                ssoDomain = ssoDomain.Trim().TrimEnd( '/' );
                ssoDomain = ssoDomain.StartsWith( Constants.UrlPrefixes.Https, StringComparison.OrdinalIgnoreCase )
                    ? ssoDomain.Remove( 0, Constants.UrlPrefixes.Https.Length )
                    : ssoDomain;
                ssoDomain = ssoDomain.StartsWith( Constants.UrlPrefixes.Http, StringComparison.OrdinalIgnoreCase )
                    ? ssoDomain.Remove( 0, Constants.UrlPrefixes.Http.Length )
                    : ssoDomain;
            }

            return ssoDomain;
        }

        private void WSignIn_KeyDown( object sender, KeyEventArgs e )
        {
            if ( e.Key == Key.Enter )
            {
                // Enter in the password editor moves focus to the sign-in button and signs in.
                if ( ReferenceEquals( e.OriginalSource, pbePassword ) )
                {
                    btnSignIn.Focus();
                    ExecuteSignIn();
                    return;
                }

                // Enter in any other DevExpress editor moves focus to the next field, wrapping
                // around; Enter from any other source is ignored.
                if ( e.OriginalSource is BaseEdit baseEdit )
                {
                    baseEdit.MoveFocus( nextDirection );
                }
            }
        }

        private void WSignIn_MouseLeftButtonDown( object sender, MouseButtonEventArgs e )
        {
            try
            {
                // WPF's DragMove throws when the left button isn't pressed; the exception is shown
                // instead of being left unhandled.
                DragMove();
            }
            catch ( Exception ce )
            {
                Messenger.ShowException( ce, TramperResource.Caption_Error, TramperResource.Msg_Exception );
            }
        }

        private void BIsSingleSignOn_Click( object sender, RoutedEventArgs e )
        {
            // The two mode buttons are matched by reference; any other sender changes nothing.
            if ( sender == bPersonal )
            {
                ViewModel.SetSingleSignOnMode( false );
            }
            else if ( sender == bOrganization )
            {
                ViewModel.SetSingleSignOnMode( true );
            }
        }

        private void BtnSignIn_Click( object sender, RoutedEventArgs e ) => ExecuteSignIn();

        private PortalWindow CreatePortalWindow()
        {
            // This local function captures this window's ViewModel, so the ID and password checked
            // below are the ones from the window that opened the portal. It unsubscribes itself
            // first, so it runs once per portal.
            void PortalWindow_Closed( object sender, EventArgs e )
            {
                var portal = ( PortalWindow )sender;
                portal.Closed -= PortalWindow_Closed;
                ViewModel.OnPortalClosed();

                PortalCloseReason? reason = portal.CloseReason;
                // SignOut opens a fresh sign-in window with no automatic sign-in.
                if ( reason == PortalCloseReason.SignOut )
                {
                    new SignInWindow().Show();
                    return;
                }

                // Any other reason except SwitchUser shuts the application down, including a null
                // reason.
                if ( portal.CloseReason != PortalCloseReason.SwitchUser )
                {
                    Application.Current.Shutdown();
                    return;
                }

                var signInWindow = new SignInWindow();
                signInWindow.Show();
                // On SwitchUser, the new window signs in automatically only if both ID and
                // password were filled in.
                if ( String.IsNullOrEmpty( ViewModel.ID ) || String.IsNullOrEmpty( ViewModel.Password ) )
                {
                    return;
                }

                // InvokeAsync queues the auto sign-in to run after this handler and the Show call
                // have returned.
                Dispatcher.InvokeAsync( () => signInWindow.ExecuteAutoSignIn( null ) );
            }

            // Portal mode is set before the portal is built and is reset if the constructor
            // throws, so the view model never stays in portal mode without a portal.
            ViewModel.SetPortalMode( true );
            try
            {
                PortalWindow portalWindow = new PortalWindow( new OwnerInfo( null, WindowStartupLocation.Manual ) );
                portalWindow.Closed += PortalWindow_Closed;
                return portalWindow;
            }
            catch
            {
                ViewModel.SetPortalMode( false );
                throw;
            }
        }

        private void CheckAndShowLicenseRemainDays()
        {
            TimeSpan remainDays = ViewModel.GetLicenseRemainTime();
            // Anything under 19 days shows the notice: 18.5 days does, 19.0 does not, and a
            // negative (expired) span also does.
            if ( remainDays.TotalDays < 19 )
            {
                ShowFreeTrialNotice();
            }
        }

        private void ShowFreeTrialNotice()
        {
            // Only Yes continues. A license-count error is shown and ends the flow; otherwise the
            // count is shown and StartSignIn is queued on the dispatcher.
            string result = Messenger.Confirm( SignInMessage.FreeTrialLicenseNotice, this, MessageDialogType.Question, DialogResources.Caption_FreeTrialVersionNotice );
            if ( result == DialogResources.Button_Yes )
            {
                Result<int> licenseCount = ViewModel.GetCurrentLicenseCount();
                if ( String.IsNullOrEmpty( licenseCount.ErrorMessage ) == false )
                {
                    ShowErrorMessage( licenseCount.ErrorMessage );
                    return;
                }

                ShowMessage( SignInMessage.UserLicenseFailNotice, licenseCount.GetData() );
                Dispatcher.InvokeAsync( () => { StartSignIn( null ); } );
            }
        }

        private async void ShowLicenseNoticeAsync()
        {
            // The int cast truncates toward zero: 4.9 days shows as 4, and -0.5 shows as 0.
            string message = String.Format( SignInMessage.LicenseTimeRemain, ( int )ViewModel.GetLicenseRemainTime().TotalDays );
            string resultValue = Messenger.ShowButtonDialog( DialogResources.Caption_MsgSystemLicenseInfo, message, this,
                MessageDialogType.Information, DialogResources.Caption_PressOKToClose );
            if ( resultValue == DialogResources.Button_Purchase )
            {
                UrlHelper.TryOpenUrl( await UrlHelper.GetWebPageUrlAsync( WebPage.Purchase ) );
            }
            else if ( resultValue == DialogResources.Button_Inquiry )
            {
                UrlHelper.TryOpenUrl( await UrlHelper.GetWebPageUrlAsync( WebPage.Inquiry ) );
            }
        }

        private async void ShowPurchaseNoticeAsync()
        {
            string message = String.Format( SignInMessage.PurchaseNotice, AppInfo.UserId );
            object isTrial = AppInfo.Args[ ProgramParams.Trial ];
            // Only a boxed true selects the trial button set; null or a non-bool value falls back
            // to the regular purchase buttons.
            string buttons = isTrial is bool trial && trial ? DialogResources.Buttons_TrialPurchase : DialogResources.Buttons_Purchase;
            string resultValue = Messenger.ShowButtonDialog( DialogResources.Button_Buy, message, this, MessageDialogType.Warning, buttons );
            if ( resultValue == DialogResources.Button_Buy )
            {
                UrlHelper.TryOpenUrl( await UrlHelper.GetWebPageUrlAsync( WebPage.Purchase ) );
            }
            else if ( resultValue == DialogResources.Button_Contact )
            {
                UrlHelper.TryOpenUrl( await UrlHelper.GetWebPageUrlAsync( WebPage.Inquiry ) );
            }
            else if ( resultValue == DialogResources.Button_LicenseInfo )
            {
                new LicenseInfoWindow( new OwnerInfo( this, WindowStartupLocation.CenterScreen ) ).Show();
            }
        }

        /// <summary>
        /// Focus goes to the first empty field: the user ID, then the password, and the sign-in
        /// button when both are filled.
        /// </summary>
        private void SetFocus()
        {
            if ( String.IsNullOrEmpty( ViewModel.ID ) )
            {
                tbUserID.Focus();
            }
            else if ( String.IsNullOrEmpty( ViewModel.Password ) )
            {
                pbePassword.Focus();
            }
            else
            {
                btnSignIn.Focus();
            }
        }

        /// <summary>
        /// Cancel and the close button both shut down the whole application, not just this window.
        /// </summary>
        private void BtnCancel_Click( object sender, RoutedEventArgs e ) => Application.Current.Shutdown();

        private void HyperLink_RequestNavigate( object sender, RequestNavigateEventArgs e )
        {
            UrlHelper.TryOpenUrl( ( ( Hyperlink )sender ).NavigateUri.ToString() );
            // Marking the event handled keeps the hyperlink from also navigating on its own after
            // the URL has been opened.
            e.Handled = true;
        }

        private void HlNetworkSettings_Click( object sender, RoutedEventArgs e ) => Messenger.ShowNetworkSetting( this );

        private void BtnClose_Click( object sender, RoutedEventArgs e ) => Application.Current.Shutdown();

        private void BtnSignUp_Click( object sender, RoutedEventArgs e )
        {
            UrlHelper.TryOpenUrl( UrlHelper.GetTramperUrl() );
            e.Handled = true;
        }

        /// <summary>
        /// ShowDialog blocks input to the sign-in window until the folder dialog closes.
        /// </summary>
        private void HlRootFolder_Click( object sender, RoutedEventArgs e ) => new Dialogs.DefaultFolderDialog( new OwnerInfo( this, WindowStartupLocation.CenterScreen ) ).ShowDialog();

        private async void HlUpdate_Click( object sender, RoutedEventArgs e )
        {
            await CheckUpdateAsync( null );
        }

        /// <summary>
        /// True when at least one other running instance is reported.
        /// </summary>
        internal static bool IsMultipleInstance() => CurrentApplicationUtil.GetOtherInstances().Length > 0;

        internal static async void SignIn()
        {
            try
            {
                // Polls every 100 ms with no timeout until the main window exists, then activates
                // it. Because the method is async void, any exception is caught here and shown.
                while ( MainWindow.GetWindow( false ) == null )
                {
                    await Task.Delay( 100 );
                }

                WindowUtil.Activate( MainWindow.Current );
            }
            catch ( Exception ce )
            {
                Messenger.ShowException( ce, TramperResource.Caption_MsgError, TramperResource.Msg_Exception );
            }
        }
    }
}
