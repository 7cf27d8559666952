namespace Jaldevo.Tramper.Types.Monitor
{
    public class DepartureReport : CaptainReport
    {
        public string PortName { get; set; }

        public double MaximumDistance { get; set; } = double.MaxValue;

        public double? TotalDistance { get; set; }

        public double? EcaDistance { get; set; }
    }
}
