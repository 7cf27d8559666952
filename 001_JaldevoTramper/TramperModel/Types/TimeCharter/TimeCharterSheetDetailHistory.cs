namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// Whether the bunker simulation and its EU ETS figures are applied to the sheet.
    /// </summary>
    public class TimeCharterSheetDetailHistory
    {
        public bool IsApply { get; set; }

        public bool IsApplyEuEts { get; set; }
    }
}
