using System.Collections.ObjectModel;
using Jaldevo.Tramper.Controls.Contract;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// The lists that the workbook and contract list editors edit.
    /// </summary>
    public static class ListEditExtensions
    {
        public static ObservableCollection<OperationWorkbookInfo> GetListSource(this WorkbookListEdit listEdit) => listEdit.WorkbookList;

        public static ObservableCollection<ContractInfo> GetListSource(this ContractListEdit listEdit) => listEdit.ContractList;
    }
}
