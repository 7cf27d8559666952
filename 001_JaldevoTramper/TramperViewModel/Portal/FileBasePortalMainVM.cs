using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Portal
{
    /// <summary>
    /// The portal's main page when the data is kept in files.
    /// </summary>
    public class FileBasePortalMainVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsLoaded { get; private set; }

        public void Initialize()
        {
            Refresh();
        }

        public void Refresh()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }

        public void BeginLoad(bool showSplash)
        {
            IsLoaded = true;
            Refresh();
        }
    }
}
