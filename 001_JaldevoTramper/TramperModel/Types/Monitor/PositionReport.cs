namespace Jaldevo.Tramper.Types.Monitor
{
    public class PositionReport
    {
    }
}
