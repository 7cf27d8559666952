namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Texts of the operation workbook's notices. No message table is loaded here, so each text is
    /// its name.
    /// </summary>
    public static class SR
    {
        public static class Message
        {
            public static string ValidationActivateRefreshConfirm => nameof(ValidationActivateRefreshConfirm);

            public static string PortInformationIsMissing_CanCaculate => nameof(PortInformationIsMissing_CanCaculate);

            public static string ArrivalDraftDataIsMissing_CanCaculate => nameof(ArrivalDraftDataIsMissing_CanCaculate);
        }

        public static string MESSAGE_TCL_STARTTIME_001 => nameof(MESSAGE_TCL_STARTTIME_001);

        public static string MESSAGE_TCL_ONFTIME_001 => nameof(MESSAGE_TCL_ONFTIME_001);

        public static string MESSAGE_TCL_DUETO_001 => nameof(MESSAGE_TCL_DUETO_001);

        public static string MESSAGE_TCL_RATE_001 => nameof(MESSAGE_TCL_RATE_001);
    }
}
