using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Cargo
{
    /// <summary>
    /// The portal's list of cargoes.
    /// </summary>
    public class CargoListVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Clears the search conditions of the list.
        /// </summary>
        public void ClearSearchOption()
        {
            OnPropertyChanged(string.Empty);
        }
    }
}
