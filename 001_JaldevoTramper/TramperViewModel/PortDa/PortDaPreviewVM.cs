using System.ComponentModel;
using Jaldevo.Tramper.Types.PortDa;

namespace Jaldevo.Tramper.ViewModel.PortDa
{
    /// <summary>
    /// The preview of one item of the portal's list: the item it shows, cleared when none is chosen.
    /// </summary>
    public class PortDaPreviewVM : INotifyPropertyChanged
    {
        private PortDaItem item;

        public event PropertyChangedEventHandler PropertyChanged;

        public PortDaItem Item
        {
            get => item;
            set
            {
                item = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
            }
        }

        public void RefreshData(PortDaItem portDaItem) => Item = portDaItem;

        public void Unload() => Item = null;
    }
}
