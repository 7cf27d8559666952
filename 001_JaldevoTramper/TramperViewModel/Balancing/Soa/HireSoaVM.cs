using System;
using System.ComponentModel;
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// A hire statement of account and its invoices, as HireSoaWindow edits them.
    /// </summary>
    public class HireSoaVM : INotifyPropertyChanged, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void Dispose()
        {
        }

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
