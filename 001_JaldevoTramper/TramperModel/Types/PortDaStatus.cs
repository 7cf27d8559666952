/*
 * Progress of a port DA: in progress or completed.
 */
namespace Jaldevo.Tramper.Types
{
    public enum PortDaStatus
    {
        Progress,
        Completion,
    }
}
