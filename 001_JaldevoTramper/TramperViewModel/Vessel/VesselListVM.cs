using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Vessel;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    /// <summary>
    /// The portal's list of vessels.
    /// </summary>
    public class VesselListVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public ObservableCollection<VesselData> SelectedVesselDataSource { get; } = new ObservableCollection<VesselData>();

        /// <summary>
        /// The vessels the user has chosen for the list.
        /// </summary>
        public IEnumerable<VesselData> GetSelectedVesselDataSource() => SelectedVesselDataSource;

        /// <summary>
        /// Clears the search conditions of the list.
        /// </summary>
        public void ClearSearchOption()
        {
            OnPropertyChanged(string.Empty);
        }
    }
}
