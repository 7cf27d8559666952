namespace Jaldevo.Tramper.Types.Monitor
{
    public class NoonReport : CaptainReport
    {
    }
}
