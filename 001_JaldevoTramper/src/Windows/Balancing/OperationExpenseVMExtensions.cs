using System.Linq;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.ViewModel.Balancing.OperationExpense;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public static class OperationExpenseVMExtensions
    {
        /// <summary>
        /// The stored particulars of the vessel of the code (kind "VesselData"); else those the expense
        /// holds when its code matches.
        /// </summary>
        public static ReadVesselResponse ReadVessel(this OperationExpenseVM viewModel, string vesselCode)
        {
            var stored = Jaldevo.Tramper.ViewModel.Vessel.VesselListVM.ReadStoredVessels().FirstOrDefault(v => v.VesselCode == vesselCode);
            var vessel = viewModel.GetBalancingData().Vessel;
            return new ReadVesselResponse { Vessel = stored ?? (vessel != null && vessel.VesselCode == vesselCode ? vessel : null) };
        }
    }
}
