/*
 * Sending a code and checking it both run as async void methods that catch every exception,
 * because nothing awaits them. Exceptions the filter accepts as process errors go to
 * HandleVerificationProcessError. Everything else, including two-factor exceptions the filter
 * rejects, goes to HandleUnexpectedError.
 */
using Jaldevo.Tramper.ViewModel;
using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    public partial class TwoFactorAuthenticationWindow
    {
        private async void SendVerificationCode(bool isResend)
        {
            try
            {
                await ViewModel.SendVerificationCode(isResend);
                // After a successful send the description, the resend cooldown and the code expiry
                // are updated in that order; a failed send starts none of them.
                UpdateDescription();
                StartResendCooldown();
                StartCodeExpiration();
            }
            catch (TwoFactorAuthenticationException ex) when (IsVerificationProcessError(ex))
            {
                HandleVerificationProcessError(ex);
            }
            catch (Exception ex)
            {
                HandleUnexpectedError(ex);
            }
        }

        private async void VerifyCode()
        {
            try
            {
                await ViewModel.VerifyCode(cbTrustThisDevice.IsChecked == true);
                // Setting DialogResult to true closes the dialog with the result sign-in needs; an
                // unchecked or indeterminate box does not trust the device.
                DialogResult = true;
            }
            catch (TwoFactorAuthenticationException ex) when (IsVerificationProcessError(ex))
            {
                HandleVerificationProcessError(ex);
            }
            catch (Exception ex)
            {
                HandleUnexpectedError(ex);
            }
        }

        private static void ShowVerificationProcessError(Window owner, TwoFactorAuthenticationException exception)
        {
            MessageBox.Show(owner, exception.Message, owner.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        private void ShowUnexpectedVerificationProcessError(TwoFactorAuthenticationPhase phase, Exception exception)
        {
            ShowErrorMessage("{0}: {1}", phase, exception.Message);
        }
    }
}
