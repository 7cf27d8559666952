/*
 * A node of the monitor tree, telling folders apart from other entries.
 */
namespace Jaldevo.Tramper.ViewModel.Monitor
{
    public interface IMonitorTreeVM
    {
        bool IsFolder { get; }
    }
}
