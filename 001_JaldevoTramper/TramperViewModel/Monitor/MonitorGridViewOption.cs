/*
 * Monitor grid option type, which has no members yet.
 */
namespace Jaldevo.Tramper.ViewModel.Monitor
{
    public class MonitorGridViewOption
    {
    }
}
