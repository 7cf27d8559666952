using System.ComponentModel;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// One rotation of the ports of a time charter out, as its rotation control shows it.
    /// </summary>
    public class TimeCharterOutPortRotationItemVM : INotifyPropertyChanged
    {
        public TimeCharterOutPortRotationItemVM(TimeCharterOutPortRotationItem item, bool isReadOnly)
        {
            Item = item;
            IsReadOnly = isReadOnly;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public TimeCharterOutPortRotationItem Item { get; private set; }

        public TimeCharterOutPortRotationItem Model => Item;

        public bool IsReadOnly { get; }

        public bool IsConfirmed { get; set; }

        public void UpdateRotationItem(TimeCharterOutPortRotationItem item)
        {
            Item = item;
            OnPropertyChanged(string.Empty);
        }

        public void UpdatePort(int portIndex, TimeCharterOutPortItem port)
        {
            if (portIndex >= 0 && portIndex < Item.Ports.Count)
                Item.Ports[portIndex] = port;
            OnPropertyChanged(nameof(Item));
        }

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
