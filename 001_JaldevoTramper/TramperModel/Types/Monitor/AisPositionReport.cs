namespace Jaldevo.Tramper.Types.Monitor
{
    public class AisPositionReport : PositionReport
    {
        public int LateMinutes { get; set; }
    }
}
