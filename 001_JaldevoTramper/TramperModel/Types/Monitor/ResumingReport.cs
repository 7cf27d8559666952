/*
 * Captain report kind that adds no members to its base.
 */
namespace Jaldevo.Tramper.Types.Monitor
{
    public class ResumingReport : CaptainReport
    {
    }
}
