namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// Error codes of the two-factor verification process, carried in
    /// <see cref="TwoFactorAuthenticationException" />.HResult.
    /// </summary>
    public enum VerificationProcessException
    {
        VerificationFailed,
        TooManyAttempts
    }
}
