using System;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// An error of the two-factor verification process; its code is kept in HResult.
    /// </summary>
    public class TwoFactorAuthenticationException : Exception
    {
        public TwoFactorAuthenticationException(VerificationProcessException error, string message)
            : base(message)
        {
            HResult = (int)error;
        }
    }
}
