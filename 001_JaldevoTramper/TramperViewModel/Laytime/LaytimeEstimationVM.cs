using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Laytime
{
    /// <summary>
    /// View model of the laytime estimation of one port call.
    /// </summary>
    public class LaytimeEstimationVM : ObservableData, ILaytimeVM
    {
        private VoyagePortItem port;
        private bool? isCalculatingFwdHire;

        public VoyagePortItem Port { get => port; set => SetField(ref port, value); }

        /// <summary>
        /// True while the forward hire is being worked out from the laytime.
        /// </summary>
        public bool? IsCalculatingFwdHire { get => isCalculatingFwdHire; set => SetField(ref isCalculatingFwdHire, value); }

        /// <summary>
        /// The edited field is bound to the port's laytime, so it needs no copying; the results are
        /// worked out again by <see cref="Recalculate" />.
        /// </summary>
        public void UpdateActualLDDay() => OnPropertyChanged(nameof(Port));

        public void UpdateCPLDDay() => OnPropertyChanged(nameof(Port));

        public void UpdateDespatchRate() => OnPropertyChanged(nameof(Port));

        public void UpdateCPAmount() => OnPropertyChanged(nameof(Port));

        /// <summary>
        /// Tells the bindings that the laytime results of the port may have changed.
        /// </summary>
        public void Recalculate() => OnPropertyChanged(nameof(Port));

        /// <summary>
        /// The sheet the laytime is estimated on, with its laytime groups.
        /// </summary>
        public VoyageSheet ViewDatas { get; set; } = new VoyageSheet();

        /// <summary>
        /// Takes the quantity the quantity dialog gives: a lumpsum quantity when one is chosen,
        /// else the cargo quantity.
        /// </summary>
        public void SetCargoLumpsumQuantity(double? cargoQuantity, double? lumpsumQuantity)
        {
            Jaldevo.Tramper.Types.PortLaytimeEstimation estimation = Port?.Laytime?.Estimation;
            if (estimation == null)
                return;

            estimation.IsCargoLumpsumQuantity = lumpsumQuantity.HasValue;
            if (lumpsumQuantity.HasValue)
                estimation.CargoLumpsumQuantity = lumpsumQuantity.Value;
            else if (cargoQuantity.HasValue)
                estimation.EstimationCargoQuantity = cargoQuantity.Value;
            Recalculate();
        }

        public bool IsStaggering => false;

        public bool IsLoading => Port?.RotationType == Jaldevo.Tramper.Types.PortRotationType.Load || Port?.RotationType == Jaldevo.Tramper.Types.PortRotationType.LoadingOnly;

        public bool IsGroup => false;

        public int SelectedPortKey => ViewDatas?.PortItems.IndexOf(Port) ?? -1;

        /// <summary>
        /// An estimation counts no actual laytime lines.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Jaldevo.Tramper.Types.LaytimeOperationActualItem> Items => null;

        public bool CanApply { get; set; }
    }
}
