namespace Jaldevo.Tramper.Windows
{
    public static class DialogResources
    {
        public const string Caption_FreeTrialVersionNotice = "Free trial";
        public const string Caption_MsgSystemLicenseInfo = "Licence";
        public const string Caption_PressOKToClose = "OK";
        public const string Button_Yes = "Yes";
        public const string Button_Buy = "Buy";
        public const string Button_Purchase = "Purchase";
        public const string Button_Inquiry = "Inquiry";
        public const string Button_Contact = "Contact";
        public const string Button_LicenseInfo = "Licence information";
        public const string Buttons_Purchase = Button_Buy + "|" + Button_Contact + "|" + Button_LicenseInfo;
        public const string Buttons_TrialPurchase = Button_Buy + "|" + Button_Contact;
    }
}
