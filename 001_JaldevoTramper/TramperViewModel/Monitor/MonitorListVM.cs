using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Monitor
{
    public class MonitorListVM : ObservableData
    {
        private IMonitorTreeVM selectedTreeItem;

        public event EventHandler SelectedTreeItemChanged;

        public IMonitorTreeVM SelectedTreeItem
        {
            get => selectedTreeItem;
            set
            {
                if (SetField(ref selectedTreeItem, value))
                {
                    SelectedTreeItemChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The monitor steps are kept by the monitor service, which is not part of this repository.
        /// </summary>
        public void ChangeMonitorStep()
        {
        }

        public void VoyageCollapseMonitor()
        {
        }
    }
}
