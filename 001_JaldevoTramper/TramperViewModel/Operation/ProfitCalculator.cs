using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The result of an operation workbook as its balancings start from: the workbook's vessel and
    /// the contract of its current sheet.
    /// </summary>
    public class ProfitCalculator
    {
        private readonly WorkbookVM workbook;

        public ProfitCalculator(WorkbookVM workbook)
        {
            this.workbook = workbook;
        }

        public VesselData Vessel => workbook.VesselData;

        /// <summary>
        /// The workbook the balancings are made for.
        /// </summary>
        public OperationWorkbookInfo WorkbookInfo => new OperationWorkbookInfo(workbook.WorkbookId, workbook.Workbook?.WorkbookName);

        public ContractInfo Contract
        {
            get
            {
                var contract = workbook.SelectedSheet?.Contract;
                return new ContractInfo { ContractId = contract?.ContractId, ContractName = contract?.Title };
            }
        }
    }
}
