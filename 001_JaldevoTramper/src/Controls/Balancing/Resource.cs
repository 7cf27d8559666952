namespace Jaldevo.Tramper.Controls.Balancing
{
    /// <summary>
    /// Stand-in for the balancing texts, which are not in the repository: each text is named by its
    /// key.
    /// </summary>
    internal static class Resource
    {
        public static string Msg_SimulationCalculationCheckList => nameof(Msg_SimulationCalculationCheckList);

        public static string Total_TCBIFOAvgTitle => nameof(Total_TCBIFOAvgTitle);

        public static string Total_TCBVLSFOAvgTitle => nameof(Total_TCBVLSFOAvgTitle);

        public static string Total_TCPriceTitle => nameof(Total_TCPriceTitle);

        public static string Total_TCBAvgPriceTitle => nameof(Total_TCBAvgPriceTitle);
    }
}
