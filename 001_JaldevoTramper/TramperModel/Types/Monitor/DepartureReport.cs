namespace Jaldevo.Tramper.Types.Monitor
{
    public class DepartureReport : CaptainReport
    {
        public string PortName { get; set; }
    }
}
