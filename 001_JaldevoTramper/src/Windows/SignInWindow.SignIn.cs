/*
 * Runs the sign-in sequence for the sign-in window. Credentials or a token go to the view model,
 * then two-factor verification runs if needed, then the licence is checked. On success the portal
 * window opens and this window hides. The isSigning flag, reset in finally on every path, makes
 * calls that arrive while a sign-in is running return at once.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using Jaldevo.App;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows
{
    public partial class SignInWindow
    {
        public void ExecuteAutoSignIn( string tokenInfo ) => StartSignIn( tokenInfo );

        private void SetSingleSignOnMode() => ViewModel.SetSingleSignOnMode( true );

        /// <summary>
        /// Signs in, runs the two-factor verification when the server asks for it, checks the licence
        /// and opens the portal. Without licence time left no portal opens.
        /// </summary>
        private void StartSignIn( string tokenInfo )
        {
            // ShowDialog runs a nested message loop, so a second sign-in request can arrive
            // mid-sequence and must be ignored.
            if ( isSigning )
            {
                return;
            }

            isSigning = true;
            try
            {
                Result<string> result = ViewModel.SignIn( tokenInfo );
                if ( String.IsNullOrEmpty( result.ErrorMessage ) == false )
                {
                    ShowErrorMessage( result.ErrorMessage );
                    return;
                }

                string verificationId = result.GetData();
                // A non-null id means a second factor is needed; unless the dialog returns true,
                // sign-in stops with no portal.
                if ( verificationId != null
                    && new TwoFactorAuthenticationWindow( new OwnerInfo( this, WindowStartupLocation.CenterOwner ), verificationId ).ShowDialog() != true )
                {
                    return;
                }

                // Trial counts only when the argument is the boolean true; a missing or
                // non-boolean argument means no trial.
                bool isTrial = AppInfo.Args[ ProgramParams.Trial ] is bool trial && trial;
                // With zero or negative time left, trial users first see the free-trial window,
                // then every user gets the purchase notice without waiting for it, and the method
                // returns.
                if ( ViewModel.GetLicenseRemainTime() <= TimeSpan.Zero )
                {
                    if ( isTrial )
                    {
                        new FreeTrialWindow( new OwnerInfo( this, WindowStartupLocation.CenterOwner ) ).ShowDialog();
                    }

                    ShowPurchaseNoticeAsync();
                    return;
                }

                if ( isTrial )
                {
                    CheckAndShowLicenseRemainDays();
                }

                // The portal is shown before this window hides, so a window stays visible
                // throughout.
                CreatePortalWindow().Show();
                Hide();
            }
            finally
            {
                isSigning = false;
            }
        }

        private Task CheckUpdateAsync( Window owner ) => Task.CompletedTask;
    }
}
