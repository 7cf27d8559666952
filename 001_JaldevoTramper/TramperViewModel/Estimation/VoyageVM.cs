using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of a voyage sheet of an estimation workbook.
    /// </summary>
    public class VoyageVM
    {
        public VoyageSheet VoyageSheet { get; set; } = new VoyageSheet();

        public VesselRecord VesselRecord { get; set; } = new VesselRecord();

        public VoyageExpenseVM VoyageExpenseVM { get; } = new VoyageExpenseVM();

        public void SetExtraCosts(double? extraCosts)
        {
            VoyageExpenseVM.ExtraCosts = extraCosts;
        }

        public void SetAddComm(double? addComm)
        {
            VoyageExpenseVM.AddComm = addComm;
        }

        public void SetBrokerageRate(double? brokerageRate)
        {
            VoyageExpenseVM.BrokerageRate = brokerageRate;
        }
    }
}
