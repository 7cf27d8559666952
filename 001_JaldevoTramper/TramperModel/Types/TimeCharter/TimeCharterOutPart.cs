namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The time charter out part of a time charter sheet.
    /// </summary>
    public class TimeCharterOutPart
    {
        public TimeCharterOutPart(TimeCharterOutPortSection portSection)
        {
            PortSection = portSection;
        }

        public TimeCharterOutPortSection PortSection { get; }
    }
}
