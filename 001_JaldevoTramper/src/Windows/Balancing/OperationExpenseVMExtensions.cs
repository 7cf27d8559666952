using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.ViewModel.Balancing.OperationExpense;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public static class OperationExpenseVMExtensions
    {
        /// <summary>
        /// The stored particulars of the expense's vessel. The vessel server is not rebuilt here:
        /// they are the particulars the expense holds when its code matches.
        /// </summary>
        public static ReadVesselResponse ReadVessel(this OperationExpenseVM viewModel, string vesselCode)
        {
            var vessel = viewModel.GetBalancingData().Vessel;
            return new ReadVesselResponse { Vessel = vessel != null && vessel.VesselCode == vesselCode ? vessel : null };
        }
    }
}
