namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// How the hire of a time charter party is fixed: its start, the fix type and whether it is fixed.
    /// </summary>
    public class TimeCharterCpFixing
    {
        public System.DateTime? StartDate { get; set; }

        public TimeCharterCpFixType FixType { get; set; }

        public bool IsFixed { get; set; }
    }
}
