using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// What the portal's lists share: the change notice and clearing the search conditions.
    /// </summary>
    public class PortalListVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Clears the search conditions of the list.
        /// </summary>
        public virtual void ClearSearchOption()
        {
            OnPropertyChanged(string.Empty);
        }
    }
}
