namespace Jaldevo.Tramper.Types.Monitor
{
    public class ArrivalPositionReport : PositionReport
    {
        public string Code { get; set; }
    }
}
