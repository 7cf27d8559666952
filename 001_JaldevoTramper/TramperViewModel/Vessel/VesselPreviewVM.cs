using System.ComponentModel;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    /// <summary>
    /// The preview of one item of the portal's list: the item it shows, cleared when none is chosen.
    /// </summary>
    public class VesselPreviewVM : INotifyPropertyChanged
    {
        private VesselItem item;

        public event PropertyChangedEventHandler PropertyChanged;

        public VesselItem Item
        {
            get => item;
            set
            {
                item = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
            }
        }

        public void Load(VesselItem vesselItem) => Item = vesselItem;

        public void Unload() => Item = null;
    }
}
