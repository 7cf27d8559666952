namespace Jaldevo.Tramper.Types.Monitor
{
    public class CaptainReport
    {
        public bool IsConfirmed { get; set; }

        public bool IsManual { get; set; }
    }
}
