using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Laytime
{
    /// <summary>
    /// View model of the laytime estimation of one port call.
    /// </summary>
    public class LaytimeEstimationVM : ObservableData
    {
        private VoyagePortItem port;
        private bool? isCalculatingFwdHire;

        public VoyagePortItem Port { get => port; set => SetField(ref port, value); }

        /// <summary>
        /// True while the forward hire is being worked out from the laytime.
        /// </summary>
        public bool? IsCalculatingFwdHire { get => isCalculatingFwdHire; set => SetField(ref isCalculatingFwdHire, value); }
    }
}
