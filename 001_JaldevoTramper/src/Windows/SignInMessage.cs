namespace Jaldevo.Tramper.Windows
{
    public static class SignInMessage
    {
        public const string FreeTrialLicenseNotice = "Your free trial ends soon. Do you want to see how many licences your company has?";
        public const string UserLicenseFailNotice = "Your company has {0} licences.";
        public const string LicenseTimeRemain = "Your licence ends in {0} days.";
        public const string PurchaseNotice = "There is no valid licence for {0}.";
    }
}
