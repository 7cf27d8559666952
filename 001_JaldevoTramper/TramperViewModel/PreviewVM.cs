using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The preview of one item of the portal's list: the item it shows, cleared when none is chosen.
    /// </summary>
    public class PreviewVM<TItem> : INotifyPropertyChanged where TItem : class
    {
        private TItem item;

        public event PropertyChangedEventHandler PropertyChanged;

        public TItem Item
        {
            get => item;
            set
            {
                item = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
            }
        }

        public void Unload() => Item = null;
    }
}
