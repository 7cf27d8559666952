namespace Jaldevo.Tramper.Types.Monitor
{
    public class DeparturePositionReport : PositionReport
    {
        public string Code { get; set; }
    }
}
