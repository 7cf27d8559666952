/*
 * Two-factor authentication phases: SendCode (value 0) and VerifyCode (value 1).
 */
namespace Jaldevo.Tramper.ViewModel
{
    public enum TwoFactorAuthenticationPhase
    {
        SendCode,
        VerifyCode
    }
}
