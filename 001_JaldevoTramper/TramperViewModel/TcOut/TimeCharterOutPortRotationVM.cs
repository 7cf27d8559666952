using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// The rotations of the ports of a time charter out and the one selected.
    /// </summary>
    public class TimeCharterOutPortRotationVM : INotifyPropertyChanged
    {
        private TimeCharterOutPortRotationItemVM selectedItem;

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<TimeCharterOutPortRotationItemVM> Items { get; } = new ObservableCollection<TimeCharterOutPortRotationItemVM>();

        public ObservableCollection<TimeCharterOutPortRotationItemVM> Ports => Items;

        public TimeCharterOutPortRotationItemVM SelectedItem
        {
            get => selectedItem;
            set
            {
                selectedItem = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedItem)));
            }
        }
    }
}
