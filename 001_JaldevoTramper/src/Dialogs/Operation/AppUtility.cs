namespace Jaldevo.Tramper.AppHelper
{
    /// <summary>
    /// Texts of the to-do details. No message table is loaded here, so each text is its name.
    /// </summary>
    public static class AppUtility
    {
        public static string MSG_Voyage_CargoQty => nameof(MSG_Voyage_CargoQty);

        public static string MSG_Voyage_LoadingDays => nameof(MSG_Voyage_LoadingDays);

        public static string MSG_BALANCING_PortCharge => nameof(MSG_BALANCING_PortCharge);

        public static string MSG_BALANCING_Demurrage => nameof(MSG_BALANCING_Demurrage);
    }
}
