namespace Jaldevo.Tramper.Types.Monitor
{
    public class ArrivalReport : CaptainReport
    {
        public string PortName { get; set; }
    }
}
