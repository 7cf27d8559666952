using System.ComponentModel;
using Jaldevo.Tramper.Types.Cargo;

namespace Jaldevo.Tramper.ViewModel.Cargo
{
    /// <summary>
    /// The preview of one item of the portal's list: the item it shows, cleared when none is chosen.
    /// </summary>
    public class CargoPreviewVM : INotifyPropertyChanged
    {
        private CargoItem item;

        public event PropertyChangedEventHandler PropertyChanged;

        public CargoItem Item
        {
            get => item;
            set
            {
                item = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
            }
        }

        public void RefreshData(CargoItem cargoItem) => Item = cargoItem;

        public void Unload() => Item = null;
    }
}
