namespace Jaldevo.Tramper.Converters
{
    /// <summary>
    /// The laytime message texts. No message table is loaded here, so each text is its name.
    /// </summary>
    public static class BokMessages
    {
        public static string Laytime_InputPortDateMessage => nameof(Laytime_InputPortDateMessage);

        public static string Laytime_InputPortDateMessage_Spec2 => nameof(Laytime_InputPortDateMessage_Spec2);

        public static string Laytime_ServerOnlyPrint => nameof(Laytime_ServerOnlyPrint);

        public static string Laytime_EmptyGroupPrint => nameof(Laytime_EmptyGroupPrint);
    }
}
