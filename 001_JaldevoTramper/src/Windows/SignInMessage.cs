namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The sign-in window's messages. No text table is loaded here, so each text is its name.
    /// </summary>
    public static class SignInMessage
    {
        public const string FreeTrialLicenseNotice = nameof( FreeTrialLicenseNotice );
        public const string UserLicenseFailNotice = nameof( UserLicenseFailNotice );
        public const string LicenseTimeRemain = nameof( LicenseTimeRemain );
        public const string PurchaseNotice = nameof( PurchaseNotice );
    }
}
