namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// Keeps the step of the two-factor verification that runs now, so that an unexpected error
    /// can be reported with it.
    /// </summary>
    public static class TwoFactorAuthenticationExceptionHandler
    {
        public static TwoFactorAuthenticationPhase CurrentPhase { get; set; }
    }
}
