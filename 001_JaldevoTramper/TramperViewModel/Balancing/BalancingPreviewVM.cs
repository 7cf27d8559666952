using System.ComponentModel;
using Jaldevo.Tramper.Types.Balancing;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The preview of one item of the portal's list: the item it shows, cleared when none is chosen.
    /// </summary>
    public class BalancingPreviewVM : INotifyPropertyChanged
    {
        private BalancingItem item;

        public event PropertyChangedEventHandler PropertyChanged;

        public BalancingItem Item
        {
            get => item;
            set
            {
                item = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
            }
        }

        public void Load(BalancingItem balancingItem) => Item = balancingItem;

        public void Unload() => Item = null;
    }
}
