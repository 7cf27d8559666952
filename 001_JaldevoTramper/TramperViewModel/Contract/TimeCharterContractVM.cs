using System;
using System.ComponentModel;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.ViewModel.Contract
{
    /// <summary>
    /// A time charter contract as its window edits it.
    /// </summary>
    public class TimeCharterContractVM : INotifyPropertyChanged, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public TimeCharterContract Contract { get; private set; } = new TimeCharterContract();

        public void Dispose()
        {
        }

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Loads the contract of the id. The contract store is not rebuilt, so the contract holds
        /// only its id.
        /// </summary>
        public void Load(int contractId)
        {
            Contract = new TimeCharterContract { ContractId = contractId };
            OnPropertyChanged(nameof(Contract));
        }
    }
}
