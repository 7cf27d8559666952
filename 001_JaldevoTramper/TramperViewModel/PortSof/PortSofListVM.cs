using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Jaldevo.Tramper.Model.VoyageData;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.PortSof
{
    /// <summary>
    /// The statements of facts of the port calls of a voyage sheet, one shown at a time.
    /// </summary>
    public class PortSofListVM : INotifyPropertyChanged
    {
        private PortSofVM currentItem;

        public event PropertyChangedEventHandler PropertyChanged;

        public event Action CurrentItemUpdated;

        public ObservableCollection<PortSofVM> Items { get; } = new ObservableCollection<PortSofVM>();

        public PortSofVM CurrentItem
        {
            get => currentItem;
            private set
            {
                currentItem = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CurrentItem)));
                CurrentItemUpdated?.Invoke();
            }
        }

        public VoyageSheet Sheet { get; private set; }

        public OperationWorkbook Workbook { get; private set; }

        public VoyagePortSection PortSection => Sheet?.PortSection;

        public bool CanModify { get; private set; }

        /// <summary>
        /// Whether the fees common to all port calls are shown instead of one port call.
        /// </summary>
        public bool IsShownCommonFees { get; set; }

        public bool IsSaved { get; private set; }

        public void Initialize(VoyageSheet sheet, OperationWorkbook workbook, string focusPortItemId, bool canModify)
        {
            Sheet = sheet;
            Workbook = workbook;
            CanModify = canModify;

            Items.Clear();
            foreach (var portItem in PortSection?.Ports ?? Enumerable.Empty<VoyagePortItem>())
            {
                Items.Add(new PortSofVM(new VoyagePortData(portItem), workbook, portItem, null, syncronizeTimeRange: true));
            }

            CurrentItem = Items.FirstOrDefault(item => item.PortItem.Index == focusPortItemId) ?? Items.FirstOrDefault();
        }

        public void ChangePortSof(PortSofVM portSof)
        {
            CurrentItem = portSof;
        }

        /// <param name="keepOpen">Whether the window stays open after saving.</param>
        public void Save(bool keepOpen)
        {
            if (!CanModify)
                return;

            foreach (var item in Items)
                item.PortItem.PortSof = item.Write();
            IsSaved = true;
        }

        /// <summary>
        /// Each port of <paramref name="target" /> takes the statement of facts of its port (the same index) in <paramref name="source" />.
        /// </summary>
        public static void CopySof(VoyagePortSection source, VoyagePortSection target)
        {
            foreach (var portItem in target?.Ports ?? Enumerable.Empty<VoyagePortItem>())
            {
                var sourceItem = source?.Ports.FirstOrDefault(p => p.Index == portItem.Index);
                if (sourceItem != null)
                    portItem.PortSof = sourceItem.PortSof;
            }
        }

        /// <summary>
        /// Gives every agent of the account name the codes chosen for it.
        /// </summary>
        public void ApplyAccountId(string accountName, string financeCode, string ownerCode)
        {
            foreach (var agent in Items.SelectMany(item => item.Agents).Where(agent => agent.Name == accountName))
            {
                agent.FinanceCode = financeCode;
                agent.OwnerCode = ownerCode;
            }
        }

        public bool IsExistDuplicatedAccountNames(string accountName)
        {
            return Items.SelectMany(item => item.Agents).Count(agent => agent.Name == accountName) > 1;
        }
    }
}
