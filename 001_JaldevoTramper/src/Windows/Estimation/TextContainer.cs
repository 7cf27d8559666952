namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Stand-in for the holder of the workbook's message texts: it holds none of the program's
    /// texts; each text is its own name.
    /// </summary>
    internal static class TextContainer
    {
        internal const string ALT_100018 = nameof(ALT_100018);

        internal const string ALT_SAVE_BEFORE_CALCULATION = nameof(ALT_SAVE_BEFORE_CALCULATION);

        internal const string ALT_SAVE_BEFORE_SIMULATION = nameof(ALT_SAVE_BEFORE_SIMULATION);

        internal const string WRN_000053 = nameof(WRN_000053);

        internal const string WRN_000145 = nameof(WRN_000145);
    }
}
