/*
 * Captain report kind for stoppages; it adds no members of its own.
 */
namespace Jaldevo.Tramper.Types.Monitor
{
    public class StoppageReport : CaptainReport
    {
    }
}
