namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The laytime terms of a voyage port: when laytime starts, its particulars and its fixed days.
    /// </summary>
    public class LaytimeTermItem
    {
        /// <summary>
        /// Whether the laytime is a firm number of days rather than worked out from a rate.
        /// </summary>
        public bool IsFirmTimeDay { get; set; }

        public PortLaytimeStart LaytimeStart { get; set; }

        public LaytimeParticulars Particulars { get; set; } = new LaytimeParticulars();

        public RoundableFixed RoundableFixed { get; set; } = new RoundableFixed();

        /// <summary>
        /// The key of the port group whose terms apply when laytime starts as <paramref name="laytimeStart" />.
        /// </summary>
        public string GetGroupKey(PortLaytimeStart laytimeStart) => laytimeStart.ToString();
    }
}
