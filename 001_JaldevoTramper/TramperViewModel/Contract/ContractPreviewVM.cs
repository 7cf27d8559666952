using System.ComponentModel;
using System;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.ViewModel.Contract
{
    /// <summary>
    /// The preview of one item of the portal's list: the item it shows, cleared when none is chosen.
    /// </summary>
    public class ContractPreviewVM : INotifyPropertyChanged, IDisposable
    {
        private ContractItem item;

        public event PropertyChangedEventHandler PropertyChanged;

        public ContractItem Item
        {
            get => item;
            set
            {
                item = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
            }
        }

        /// <summary>
        /// Lets go of the item shown.
        /// </summary>
        public void Dispose() => Item = null;
    }
}
