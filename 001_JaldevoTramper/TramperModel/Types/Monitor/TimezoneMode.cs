/*
 * Time zone modes for monitoring; TzVessel is the only member.
 */
namespace Jaldevo.Tramper.Types.Monitor
{
    public enum TimezoneMode
    {
        TzVessel,
    }
}
