namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Messages a workbook window sends to the other windows.
    /// </summary>
    public static class WorkbookMessages
    {
        /// <summary>
        /// Asks the window that has a distance to send it to the sender.
        /// </summary>
        public const string ToDistanceSelect = nameof(ToDistanceSelect);
    }
}
