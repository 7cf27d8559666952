using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// A cargo row of the freight simulator: whether its freight is fixed, and the freight.
    /// </summary>
    public class FreightSimulatorViewItem : Jaldevo.Types.ObservableData
    {
        public FreightSimulatorViewItem(VoyageCargoItem cargo)
        {
            Cargo = cargo;
            freight = cargo.Freight;
        }

        public VoyageCargoItem Cargo { get; }

        public bool Fixed { get; set; }

        private double? freight;

        public double? Freight
        {
            get => freight;
            set
            {
                SetField(ref freight, value);
                OnPropertyChanged(nameof(Revenue));
            }
        }

        /// <summary>
        /// The cargo's account and name, and its freight at the row's rate: quantity times freight.
        /// </summary>
        public string Account => Cargo.AccountName;

        public string CargoName => Cargo.CargoName;

        public double? Revenue => Cargo.Quantity * (Freight ?? Cargo.Freight);
    }
}
