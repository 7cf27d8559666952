using System.Threading.Tasks;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// View model of the two-factor verification window. The sign-in server that sends and checks
    /// the codes is not rebuilt here: every request to it is refused, so no code is ever accepted.
    /// </summary>
    public class TwoFactorAuthenticationVM
    {
        public int CodeLength => 6;

        /// <summary>
        /// Seconds until a sent code expires, as the server answers it; 0 while no code was sent.
        /// </summary>
        public int VerificationExpiresIn { get; private set; }

        public string VerificationId { get; private set; }

        public string VerificationCode { get; private set; }

        public void SetVerificationId(string verificationId) => VerificationId = verificationId;

        public void SetVerificationCode(string verificationCode) => VerificationCode = verificationCode;

        /// <summary>
        /// Where the code was sent, as the server answers it; empty while no code was sent.
        /// </summary>
        public string GetVerificationTypeName() => string.Empty;

        public Task SendVerificationCode(bool isResend)
        {
            TwoFactorAuthenticationExceptionHandler.CurrentPhase = TwoFactorAuthenticationPhase.SendCode;
            return Refuse();
        }

        public Task VerifyCode(bool trustThisDevice)
        {
            TwoFactorAuthenticationExceptionHandler.CurrentPhase = TwoFactorAuthenticationPhase.VerifyCode;
            return Refuse();
        }

        private static Task Refuse() => Task.FromException(new TwoFactorAuthenticationException(
            VerificationProcessException.VerificationFailed, nameof(VerificationProcessException.VerificationFailed)));
    }
}
