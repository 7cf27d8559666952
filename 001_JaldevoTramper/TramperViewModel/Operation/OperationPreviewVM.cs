using System.ComponentModel;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The preview of one item of the portal's list: the item it shows, cleared when none is chosen.
    /// </summary>
    public class OperationPreviewVM : INotifyPropertyChanged
    {
        private OperationWorkbookItem item;

        public event PropertyChangedEventHandler PropertyChanged;

        public OperationWorkbookItem Item
        {
            get => item;
            set
            {
                item = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
            }
        }

        public void Load(OperationWorkbookItem workbookItem) => Item = workbookItem;

        public void Reset() => Item = null;
    }
}
