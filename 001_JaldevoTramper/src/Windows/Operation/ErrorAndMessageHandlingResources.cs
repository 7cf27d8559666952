namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Keys of the workbook's error messages. No message table is loaded here, so each text is its
    /// name.
    /// </summary>
    public static class ErrorAndMessageHandlingResources
    {
        public static string WBK1001 => nameof(WBK1001);

        public static string WBK1002 => nameof(WBK1002);

        public static string WBK1003 => nameof(WBK1003);
    }
}
