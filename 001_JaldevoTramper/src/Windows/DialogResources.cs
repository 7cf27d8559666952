/*
 * Keeps dialog captions and button texts as constants, and joins button names with a bar into the
 * button sets that dialogs take.
 */
namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The dialog captions and button texts. No text table is loaded here, so each text is its name.
    /// </summary>
    public static class DialogResources
    {
        public const string Caption_FreeTrialVersionNotice = nameof( Caption_FreeTrialVersionNotice );
        public const string Caption_MsgSystemLicenseInfo = nameof( Caption_MsgSystemLicenseInfo );
        public const string Caption_PressOKToClose = nameof( Caption_PressOKToClose );
        public const string Button_Yes = nameof( Button_Yes );
        public const string Button_Buy = nameof( Button_Buy );
        public const string Button_Purchase = nameof( Button_Purchase );
        public const string Button_Inquiry = nameof( Button_Inquiry );
        public const string Button_Contact = nameof( Button_Contact );
        public const string Button_LicenseInfo = nameof( Button_LicenseInfo );
        /// <summary>
        /// Built at compile time from the constants above, so its value is
        /// "Button_Buy|Button_Contact|Button_LicenseInfo"; renaming a button constant changes this
        /// set too.
        /// </summary>
        public const string Buttons_Purchase = Button_Buy + "|" + Button_Contact + "|" + Button_LicenseInfo;
        /// <summary>
        /// The trial set leaves out the license-info button, giving "Button_Buy|Button_Contact".
        /// </summary>
        public const string Buttons_TrialPurchase = Button_Buy + "|" + Button_Contact;
    }
}
