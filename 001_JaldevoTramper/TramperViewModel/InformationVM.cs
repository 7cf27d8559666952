using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The portal's information tab: connection and version details.
    /// </summary>
    public class InformationVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Tells the bindings to read every property again.
        /// </summary>
        public void RefreshCommand(object parameter)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }
    }
}
