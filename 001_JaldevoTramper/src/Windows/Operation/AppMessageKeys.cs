namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Keys of the headers, results and notices of the browser and information dialogs the
    /// operation workbook opens. No message table is loaded here, so each text is its name.
    /// </summary>
    public static class AppMessageKeys
    {
        public static string APP_ECA_LIST => nameof(APP_ECA_LIST);

        public static string ECA_LIST_RESULT => nameof(ECA_LIST_RESULT);

        public static string APP_BUNKER_CONSUMPTION_INDEX => nameof(APP_BUNKER_CONSUMPTION_INDEX);

        public static string BUNKER_CONTAINER_RESULT => nameof(BUNKER_CONTAINER_RESULT);

        public static string APP_CALCULATOR => nameof(APP_CALCULATOR);

        public static string INFO_CHECK_NEW_PORT => nameof(INFO_CHECK_NEW_PORT);
    }
}
