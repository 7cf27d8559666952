/*
 * Folder node of the monitor tree; IsFolder is always true.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Monitor
{
    public class MonitorFolderVM : ObservableData, IMonitorTreeVM
    {
        public bool IsFolder => true;
    }
}
